/*
 * Holds one CustomerBlack row as an Entity Framework EntityObject, bound by its EdmEntityType
 * attribute to the type of the same name in PelbeRex_SellersModel. CreateCustomerBlack builds an
 * instance and fills the five required columns through the property setters, so they get the same
 * checks and notifications as later edits. Each setter wraps its field write in
 * ReportPropertyChanging and ReportPropertyChanged, which lets an attached ObjectContext record
 * original and current values for SaveChanges. DataContract with IsReference=true keeps object
 * identity when the entity is serialized as part of a graph.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
	
namespace Pelberex.Shop.Data.SqlClient
{
    #region Entities
    
    /// <summary>
    /// 没有可用于此 EntityType 的元数据文档。
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="CustomerBlack")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CustomerBlack : EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建一个新的 CustomerBlack 对象。
        /// </summary>
        /// <param name="id">初始化 Id 属性。</param>
        /// <param name="customerId">初始化 CustomerId 属性。</param>
        /// <param name="statusId">初始化 StatusId 属性。</param>
        /// <param name="creationTime">初始化 CreationTime 属性。</param>
        /// <param name="description">初始化 Description 属性。</param>
        public static CustomerBlack CreateCustomerBlack(global::System.Guid id, global::System.Int64 customerId, global::System.Byte statusId, global::System.DateTime creationTime, global::System.String description)
        {
            // Starts from the parameterless constructor, so OrderId, LastModificationTime,
            // CreatorUserId and LastModifierUserId stay null; for example CreateCustomerBlack(g,
            // 42, 1, now, "x") gives an entity with CustomerId 42, StatusId 1 and OrderId null.
            CustomerBlack customerBlack = new CustomerBlack();
            customerBlack.Id = id;
            customerBlack.CustomerId = customerId;
            customerBlack.StatusId = statusId;
            customerBlack.CreationTime = creationTime;
            // Description is set last and goes through the non-nullable string check, so a null
            // here throws after the other four properties are already assigned on an object that
            // is then discarded.
            customerBlack.Description = description;
            return customerBlack;
        }
        #endregion
        #region 基元属性
    
        /// <summary>
        /// EntityKeyProperty=true makes Id the entity key; it is the only property marked so in
        /// this class.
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
                // Only the key setter compares first, so assigning the same Guid raises no change
                // events; on an entity attached to a context, reporting a change to a key property
                // is rejected, so this guard lets code reassign an unchanged key without failing.
                if (_Id != value)
                {
                    // Changing must come before the field write and Changed after it, so the
                    // tracker can capture the old value; every setter below repeats this pair in
                    // the same order.
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> OrderId
        {
            get
            {
                return _OrderId;
            }
            set
            {
                // Unlike Id, this setter reports even when the value is unchanged, so a no-op
                // assignment still goes through change notification.
                ReportPropertyChanging("OrderId");
                _OrderId = StructuralObject.SetValidValue(value, "OrderId");
                ReportPropertyChanged("OrderId");
            }
        }
        private Nullable<global::System.Guid> _OrderId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                ReportPropertyChanging("CustomerId");
                // SetValidValue on a non-nullable value type returns the value unchanged, so zero
                // or negative ids are stored as given.
                _CustomerId = StructuralObject.SetValidValue(value, "CustomerId");
                ReportPropertyChanged("CustomerId");
            }
        }
        private global::System.Int64 _CustomerId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte StatusId
        {
            get
            {
                return _StatusId;
            }
            set
            {
                ReportPropertyChanging("StatusId");
                _StatusId = StructuralObject.SetValidValue(value, "StatusId");
                ReportPropertyChanged("StatusId");
            }
        }
        private global::System.Byte _StatusId;
    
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
                ReportPropertyChanging("CreationTime");
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
            }
        }
        private global::System.DateTime _CreationTime;
    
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
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                // The false argument marks the string as non-nullable, so assigning null throws a
                // ConstraintException instead of storing it, while an empty string is accepted.
                _Description = StructuralObject.SetValidValue(value, false, "Description");
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;

        #endregion

    }
    
    #endregion

}
