/*
 * Represents one ShopNotificationTasks row as an Entity Framework ObjectContext entity, with a
 * private field and a property for each column and a factory that fills the six non-nullable ones.
 * The four string columns EnContext, CnContext, KhConetxt and Remark are validated as nullable, so
 * null is stored as given. Read, confirmation, execution, scheduled-send and deletion state sit in
 * independent columns, and no setter updates one from another. Any agreement between IsRead and
 * ConfirmTime, or between IsDeleted, DeleterUserId and DeletionTime, is therefore up to the
 * caller. Each setter reports its change before and after the write so the owning context can
 * track it.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Pelberex.Shop.Data.SqlClient
{
    /// <summary>
    /// The EDM attribute ties this class to the ShopNotificationTasks entity type in
    /// PelbeRex_SellersModel. With IsReference=true, the data contract serializer writes an object
    /// that appears twice in a graph only once and refers back to it, which also lets graphs with
    /// cycles serialize.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="ShopNotificationTasks")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ShopNotificationTasks : EntityObject
    {
        /// <summary>
        /// Create a new ShopNotificationTasks object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="shopId">Initial value of the ShopId property.</param>
        /// <param name="taskTypeId">Initial value of the TaskTypeId property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        /// <param name="isRead">Initial value of the IsRead property.</param>
        /// <param name="isDeleted">Initial value of the IsDeleted property.</param>
        public static ShopNotificationTasks CreateShopNotificationTasks(global::System.Guid id, global::System.Int64 shopId, global::System.Byte taskTypeId, global::System.DateTime creationTime, global::System.Boolean isRead, global::System.Boolean isDeleted)
        {
            // Only the six non-nullable columns are parameters. All 13 nullable columns stay null:
            // BusinessId, the four strings, the three user ids, and the five nullable times. For
            // example, CreateShopNotificationTasks(id, 5, 1, now, false, false) gives an unread,
            // undeleted task for shop 5 whose ExecTime, ConfirmTime, SpecSendTime and DeletionTime
            // are all null.
            ShopNotificationTasks shopNotificationTasks = new ShopNotificationTasks();
            shopNotificationTasks.Id = id;
            shopNotificationTasks.ShopId = shopId;
            shopNotificationTasks.TaskTypeId = taskTypeId;
            shopNotificationTasks.CreationTime = creationTime;
            shopNotificationTasks.IsRead = isRead;
            shopNotificationTasks.IsDeleted = isDeleted;
            return shopNotificationTasks;
        }
        #region Primitive Properties
        /// <summary>
        /// The key setter is the only one that compares before assigning. An equal value is
        /// skipped, so no change is reported. Re-assigning the same Id therefore never reaches the
        /// key-change check Entity Framework applies to tracked entities, while a different Id on a
        /// tracked entity does.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;
        /// <summary>
        /// Non-key setters assign and report on every call, even when the value is unchanged, so
        /// the property can be marked modified with no real difference.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        /// A single byte, so 0 to 255; the setter checks nothing beyond the type.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte TaskTypeId
        {
            get
            {
                return _TaskTypeId;
            }
            set
            {
                ReportPropertyChanging("TaskTypeId");
                _TaskTypeId = StructuralObject.SetValidValue(value, "TaskTypeId");
                ReportPropertyChanged("TaskTypeId");
            }
        }
        private global::System.Byte _TaskTypeId;
        /// <summary>
        /// An optional Guid. Null is a legal value and is reported as a change like any other. No
        /// navigation property here links it to another entity, so nothing checks that the Guid
        /// refers to an existing row.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Guid> BusinessId
        {
            get
            {
                return _BusinessId;
            }
            set
            {
                ReportPropertyChanging("BusinessId");
                _BusinessId = StructuralObject.SetValidValue(value, "BusinessId");
                ReportPropertyChanged("BusinessId");
            }
        }
        private Nullable<global::System.Guid> _BusinessId;
        /// <summary>
        /// The true argument selects the nullable string overload of SetValidValue, so null passes
        /// through. With false, a null would be rejected with a constraint error. No length limit
        /// is checked here, so an overlong string is only caught when the database receives it.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EnContext
        {
            get
            {
                return _EnContext;
            }
            set
            {
                ReportPropertyChanging("EnContext");
                _EnContext = StructuralObject.SetValidValue(value, true, "EnContext");
                ReportPropertyChanged("EnContext");
            }
        }
        private global::System.String _EnContext;
        /// <summary>
        /// Handled the same way as EnContext. The three text properties are independent, so setting
        /// one leaves the other two as they were.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CnContext
        {
            get
            {
                return _CnContext;
            }
            set
            {
                ReportPropertyChanging("CnContext");
                _CnContext = StructuralObject.SetValidValue(value, true, "CnContext");
                ReportPropertyChanged("CnContext");
            }
        }
        private global::System.String _CnContext;
        /// <summary>
        /// The string given to ReportPropertyChanging, SetValidValue and ReportPropertyChanged must
        /// match the property name exactly, spelling included, because Entity Framework looks the
        /// member up by that name. Renaming the property means changing all three strings together.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String KhConetxt
        {
            get
            {
                return _KhConetxt;
            }
            set
            {
                ReportPropertyChanging("KhConetxt");
                _KhConetxt = StructuralObject.SetValidValue(value, true, "KhConetxt");
                ReportPropertyChanged("KhConetxt");
            }
        }
        private global::System.String _KhConetxt;
        /// <summary>
        /// Non-nullable and supplied by the caller; nothing in this class fills in the current
        /// time.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                ReportPropertyChanging("CreationTime");
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
            }
        }
        private global::System.DateTime _CreationTime;
        /// <summary>
        /// A nullable Int64, so a row can exist with no creator recorded; null is accepted and
        /// reported like any value.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int64> LastModifierUserId
        {
            get
            {
                return _LastModifierUserId;
            }
            set
            {
                ReportPropertyChanging("LastModifierUserId");
                _LastModifierUserId = StructuralObject.SetValidValue(value, "LastModifierUserId");
                ReportPropertyChanged("LastModifierUserId");
            }
        }
        private Nullable<global::System.Int64> _LastModifierUserId;
        /// <summary>
        /// Neither this nor LastModifierUserId is updated automatically when other properties
        /// change; both are written only when assigned directly.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> LastModificationTime
        {
            get
            {
                return _LastModificationTime;
            }
            set
            {
                ReportPropertyChanging("LastModificationTime");
                _LastModificationTime = StructuralObject.SetValidValue(value, "LastModificationTime");
                ReportPropertyChanged("LastModificationTime");
            }
        }
        private Nullable<global::System.DateTime> _LastModificationTime;
        /// <summary>
        /// A nullable time that accepts both null and any date. The class does not compare it with
        /// CreationTime or SpecSendTime, so any order between them is not enforced here.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecTime
        {
            get
            {
                return _ExecTime;
            }
            set
            {
                ReportPropertyChanging("ExecTime");
                _ExecTime = StructuralObject.SetValidValue(value, "ExecTime");
                ReportPropertyChanged("ExecTime");
            }
        }
        private Nullable<global::System.DateTime> _ExecTime;
        /// <summary>
        /// A non-nullable flag set by the factory. Changing it does not touch ConfirmTime or
        /// LastModificationTime.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean IsRead
        {
            get
            {
                return _IsRead;
            }
            set
            {
                ReportPropertyChanging("IsRead");
                _IsRead = StructuralObject.SetValidValue(value, "IsRead");
                ReportPropertyChanged("IsRead");
            }
        }
        private global::System.Boolean _IsRead;
        /// <summary>
        /// Stays null until assigned. Setting it does not change IsRead, and clearing IsRead leaves
        /// it as it was.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ConfirmTime
        {
            get
            {
                return _ConfirmTime;
            }
            set
            {
                ReportPropertyChanging("ConfirmTime");
                _ConfirmTime = StructuralObject.SetValidValue(value, "ConfirmTime");
                ReportPropertyChanged("ConfirmTime");
            }
        }
        private Nullable<global::System.DateTime> _ConfirmTime;
        /// <summary>
        /// A nullable free-text column that uses the same nullable string overload as the three
        /// text columns.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
        /// Setting this to true changes only this column. The entity stays in its set, and
        /// DeleterUserId and DeletionTime keep their values unless they are set separately.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean IsDeleted
        {
            get
            {
                return _IsDeleted;
            }
            set
            {
                ReportPropertyChanging("IsDeleted");
                _IsDeleted = StructuralObject.SetValidValue(value, "IsDeleted");
                ReportPropertyChanged("IsDeleted");
            }
        }
        private global::System.Boolean _IsDeleted;
        /// <summary>
        /// A nullable Int64 that is independent of IsDeleted; it can hold a value while IsDeleted
        /// is false.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int64> DeleterUserId
        {
            get
            {
                return _DeleterUserId;
            }
            set
            {
                ReportPropertyChanging("DeleterUserId");
                _DeleterUserId = StructuralObject.SetValidValue(value, "DeleterUserId");
                ReportPropertyChanged("DeleterUserId");
            }
        }
        private Nullable<global::System.Int64> _DeleterUserId;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DeletionTime
        {
            get
            {
                return _DeletionTime;
            }
            set
            {
                ReportPropertyChanging("DeletionTime");
                _DeletionTime = StructuralObject.SetValidValue(value, "DeletionTime");
                ReportPropertyChanged("DeletionTime");
            }
        }
        private Nullable<global::System.DateTime> _DeletionTime;
        /// <summary>
        /// The factory has no parameter for this time, so it stays null unless set after creation,
        /// and null is a valid stored value.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> SpecSendTime
        {
            get
            {
                return _SpecSendTime;
            }
            set
            {
                ReportPropertyChanging("SpecSendTime");
                _SpecSendTime = StructuralObject.SetValidValue(value, "SpecSendTime");
                ReportPropertyChanged("SpecSendTime");
            }
        }
        private Nullable<global::System.DateTime> _SpecSendTime;
        #endregion
    }
}
