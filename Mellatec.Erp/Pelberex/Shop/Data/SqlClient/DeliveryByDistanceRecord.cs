/*
 * Represents one DeliveryByDistanceRecord row as an Entity Framework EntityObject, keyed by the
 * Guid Id and bound to the PelbeRex_SellersModel type named in its EdmEntityType attribute.
 * CreateDeliveryByDistanceRecord fills the four required values through the setters. Every later
 * write also goes through a setter, which notifies an attached ObjectContext before and after the
 * field changes so SaveChanges can detect edits. The remaining five properties are nullable and
 * start out null. Serializable and DataContract(IsReference=true) allow the object to be
 * serialized with shared references preserved.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
	
namespace Pelberex.Shop.Data.SqlClient
{
    #region Entities
    
    /// <summary>
    /// 没有可用于此 EntityType 的元数据文档。
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="DeliveryByDistanceRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class DeliveryByDistanceRecord : EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建一个新的 DeliveryByDistanceRecord 对象。
        /// </summary>
        /// <param name="id">初始化 Id 属性。</param>
        /// <param name="lngSize">初始化 LngSize 属性。</param>
        /// <param name="latSize">初始化 LatSize 属性。</param>
        /// <param name="remark">初始化 Remark 属性。</param>
        public static DeliveryByDistanceRecord CreateDeliveryByDistanceRecord(global::System.Guid id, global::System.Decimal lngSize, global::System.Decimal latSize, global::System.String remark)
        {
            // A new instance has all nullable fields null, so Distance and the audit times and
            // user ids stay null; for example CreateDeliveryByDistanceRecord(g, 0.5m, 0.5m, "r")
            // leaves Distance null.
            DeliveryByDistanceRecord deliveryByDistanceRecord = new DeliveryByDistanceRecord();
            deliveryByDistanceRecord.Id = id;
            deliveryByDistanceRecord.LngSize = lngSize;
            deliveryByDistanceRecord.LatSize = latSize;
            // Remark must be non-null: the setter's string check throws on null, and because this
            // is the last assignment, the three earlier values are already set on the object that
            // is then lost.
            deliveryByDistanceRecord.Remark = remark;
            return deliveryByDistanceRecord;
        }
        #endregion
        #region 基元属性
    
        /// <summary>
        /// This is the only key property here; the context identifies the tracked instance by this
        /// value.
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
                // The equality test lets an unchanged key be reassigned without notifying the
                // tracker, which refuses modifications to key properties of an attached entity.
                if (_Id != value)
                {
                    // Changing is reported before the write and Changed after it so the old value
                    // is available to the tracker; the same order appears in every setter.
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal LngSize
        {
            get
            {
                return _LngSize;
            }
            set
            {
                // There is no equality test here, so writing the same decimal still sends both
                // notifications.
                ReportPropertyChanging("LngSize");
                // SetValidValue passes non-nullable value types straight through, so zero and
                // negative values are stored as given.
                _LngSize = StructuralObject.SetValidValue(value, "LngSize");
                ReportPropertyChanged("LngSize");
            }
        }
        private global::System.Decimal _LngSize;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal LatSize
        {
            get
            {
                return _LatSize;
            }
            set
            {
                ReportPropertyChanging("LatSize");
                _LatSize = StructuralObject.SetValidValue(value, "LatSize");
                ReportPropertyChanged("LatSize");
            }
        }
        private global::System.Decimal _LatSize;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                // Passing false makes null invalid, which raises a ConstraintException, while an
                // empty string passes.
                _Remark = StructuralObject.SetValidValue(value, false, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;
    
        /// <summary>
        /// Unlike LngSize and LatSize this value is nullable, and the factory never sets it, so
        /// readers must handle null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Distance
        {
            get
            {
                return _Distance;
            }
            set
            {
                ReportPropertyChanging("Distance");
                _Distance = StructuralObject.SetValidValue(value, "Distance");
                ReportPropertyChanged("Distance");
            }
        }
        private Nullable<global::System.Decimal> _Distance;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreationTime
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
        private Nullable<global::System.DateTime> _CreationTime;
    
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
                ReportPropertyChanging("LastModifierUserId");
                _LastModifierUserId = StructuralObject.SetValidValue(value, "LastModifierUserId");
                ReportPropertyChanged("LastModifierUserId");
            }
        }
        private Nullable<global::System.Int64> _LastModifierUserId;
    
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
                ReportPropertyChanging("LastModificationTime");
                _LastModificationTime = StructuralObject.SetValidValue(value, "LastModificationTime");
                ReportPropertyChanged("LastModificationTime");
            }
        }
        private Nullable<global::System.DateTime> _LastModificationTime;

        #endregion

    }
    
    #endregion

}
