/*
 * Holds one service rate record tied to an order as an Entity Framework ObjectContext entity,
 * mapped to Order2ServiceRates in PelbeRex_SellersModel. CreateOrder2ServiceRates sets the Id key,
 * OrderId and both timestamps through the property setters, leaving Rate, Remark, CreatorUserId,
 * TypeId and ServiceAmount null. Each setter validates the value with
 * StructuralObject.SetValidValue and wraps the write in ReportPropertyChanging and
 * ReportPropertyChanged so that the change tracker sees it. OrderId is a plain Guid column, and
 * the class declares no navigation property to an order.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;


namespace Pelberex.Shop.Data.SqlClient
{
    /// <summary>
    /// 服务费费率
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityType(NamespaceName="PelbeRex_SellersModel", Name="Order2ServiceRates")]
    [DataContract(IsReference=true)]
    [Serializable()]
    public class Order2ServiceRates : EntityObject
    {

        #region 工厂方法
    
        /// <summary>
        /// 创建新的 Order2ServiceRates 对象。
        /// </summary>
        /// <param name="id">Id 属性的初始值。</param>
        /// <param name="orderId">OrderId 属性的初始值。</param>
        /// <param name="operationTime">OperationTime 属性的初始值。</param>
        /// <param name="creationTime">CreationTime 属性的初始值。</param>
        public static Order2ServiceRates CreateOrder2ServiceRates(global::System.Guid id, global::System.Guid orderId, global::System.DateTime operationTime, global::System.DateTime creationTime)
        {
            // The arguments are stored with no checks beyond SetValidValue. Both DateTime values
            // are kept as given, so the caller decides their Kind and which clock they come from.
            Order2ServiceRates order2ServiceRates = new Order2ServiceRates();
            order2ServiceRates.Id = id;
            order2ServiceRates.OrderId = orderId;
            order2ServiceRates.OperationTime = operationTime;
            order2ServiceRates.CreationTime = creationTime;
            return order2ServiceRates;
        }

        #endregion

        #region 基元属性
        
        /// <summary>
        /// The equality check means reassigning the same key raises no change notifications. The
        /// remaining setters report on every assignment, including repeats of the current value.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid Id
        {
            get { return _Id; }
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
        /// OrderId is stored as a plain value. Changing it touches no relationship, because this
        /// type declares no association.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Guid OrderId
        {
            get
            {
                return _OrderId;
            }
            set
            {
                ReportPropertyChanging("OrderId");
                _OrderId = StructuralObject.SetValidValue(value, "OrderId");
                ReportPropertyChanged("OrderId");
            }
        }
        private global::System.Guid _OrderId;
    
        /// <summary>
        /// Rate and ServiceAmount are independent nullable decimals, and nothing here derives one
        /// from the other. A caller that changes one must update the other itself if both need to
        /// stay consistent.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> Rate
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
        private Nullable<global::System.Decimal> _Rate;
    
        /// <summary>
        /// OperationTime and CreationTime are separate required columns that the factory sets from
        /// separate arguments; neither is copied from the other.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime OperationTime
        {
            get
            {
                return _OperationTime;
            }
            set
            {
                ReportPropertyChanging("OperationTime");
                _OperationTime = StructuralObject.SetValidValue(value, "OperationTime");
                ReportPropertyChanged("OperationTime");
            }
        }
        private global::System.DateTime _OperationTime;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                ReportPropertyChanging("Remark");
                // Passing true lets Remark be set to null, so it can be cleared. TemplatesName in
                // the freight template instead passes false, and null is rejected there.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
        /// A Byte holds values from 0 to 255, so a caller converting a wider integer into TypeId
        /// has to range-check it before the cast.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Byte> TypeId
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
        private Nullable<global::System.Byte> _TypeId;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> ServiceAmount
        {
            get
            {
                return _ServiceAmount;
            }
            set
            {
                ReportPropertyChanging("ServiceAmount");
                _ServiceAmount = StructuralObject.SetValidValue(value, "ServiceAmount");
                ReportPropertyChanged("ServiceAmount");
            }
        }
        private Nullable<global::System.Decimal> _ServiceAmount;

        #endregion

    }
}
