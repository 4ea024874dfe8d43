/*
 * Defines an Entity Framework entity for one package row. It is keyed by a Guid and holds a
 * required express number, shop id and name, order number, byte status, creation time and remark.
 * It also holds an optional company id, creator, last modifier and last-modification time.
 * CreateShopPackages builds an instance by assigning each required value through its property
 * setter, so construction gets the same validation and notifications as any later assignment. Each
 * setter runs its OnXChanging hook, ReportPropertyChanging, SetValidValue, ReportPropertyChanged
 * and OnXChanged in that order. An attached ObjectContext can therefore record the old value
 * before the backing field changes and the new one after.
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
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="ShopPackages")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ShopPackages : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ShopPackages object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="expressNo">Initial value of the ExpressNo property.</param>
        /// <param name="shopId">Initial value of the ShopId property.</param>
        /// <param name="shopName">Initial value of the ShopName property.</param>
        /// <param name="orderNo">Initial value of the OrderNo property.</param>
        /// <param name="statuId">Initial value of the StatuId property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        /// <param name="remark">Initial value of the Remark property.</param>
        public static ShopPackages CreateShopPackages(global::System.Guid id, global::System.String expressNo, global::System.Int64 shopId, global::System.String shopName, global::System.String orderNo, global::System.Byte statuId, global::System.DateTime creationTime, global::System.String remark)
        {
            // Only the required columns are parameters, so CompanyId, CreatorUserId,
            // LastModificationTime and LastModifierUserId stay null. The returned object is
            // detached until a caller adds it to a context.
            ShopPackages shopPackages = new ShopPackages();
            shopPackages.Id = id;
            // The setters for ExpressNo, ShopName, OrderNo and Remark reject null and throw. If
            // one of them gets null, construction stops partway and no object is returned; for
            // example, a null orderNo fails after Id, ExpressNo, ShopId and ShopName were already
            // set.
            shopPackages.ExpressNo = expressNo;
            shopPackages.ShopId = shopId;
            shopPackages.ShopName = shopName;
            shopPackages.OrderNo = orderNo;
            // StatuId is a byte, so a status must fit 0 to 255 before it is passed in; the factory
            // does no narrowing itself.
            shopPackages.StatuId = statuId;
            shopPackages.CreationTime = creationTime;
            shopPackages.Remark = remark;
            return shopPackages;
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
                return _Id;
            }
            set
            {
                // Only the key setter compares before writing, so re-assigning the same Guid fires
                // no hooks and no notifications. Entity Framework refuses key changes on an
                // attached entity when ReportPropertyChanging runs, so this guard keeps a
                // same-value assignment harmless.
                if (_Id != value)
                {
                    // The Changing hook sees the old value still in _Id and gets the new one as
                    // its argument. By C# rules, if no partial implementation exists, the call is
                    // removed.
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    // Guid is a value type, so SetValidValue has no null to reject and hands the
                    // value straight back to be stored.
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    // The Changed hook runs after both the field and the change tracker hold the
                    // new key, so code in it reads the updated Id.
                    OnIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; this class writes it only through Id, so every change
        /// passes through the tracker notifications.
        /// </summary>
        private global::System.Guid _Id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> CompanyId
        {
            get
            {
                return _CompanyId;
            }
            set
            {
                // Unlike Id, this setter has no equality check, so assigning the current value
                // still raises both notifications and calls both hooks.
                OnCompanyIdChanging(value);
                ReportPropertyChanging("CompanyId");
                // Null is accepted because the column is declared nullable; a Nullable<long>
                // passes through SetValidValue as given.
                _CompanyId = StructuralObject.SetValidValue(value, "CompanyId");
                ReportPropertyChanged("CompanyId");
                OnCompanyIdChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _CompanyId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ExpressNo
        {
            get
            {
                return _ExpressNo;
            }
            set
            {
                OnExpressNoChanging(value);
                ReportPropertyChanging("ExpressNo");
                // The false argument marks the string as non-nullable. A null makes SetValidValue
                // throw a ConstraintException before _ExpressNo is written, after
                // ReportPropertyChanging has already been raised, so the Changed notification and
                // hook do not run.
                _ExpressNo = StructuralObject.SetValidValue(value, false, "ExpressNo");
                ReportPropertyChanged("ExpressNo");
                OnExpressNoChanged();
            }
        }
        private global::System.String _ExpressNo;
        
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
                OnShopIdChanging(value);
                ReportPropertyChanging("ShopId");
                // ShopId is a plain long with no range check, so zero or negative ids are stored
                // as given.
                _ShopId = StructuralObject.SetValidValue(value, "ShopId");
                ReportPropertyChanged("ShopId");
                OnShopIdChanged();
            }
        }
        private global::System.Int64 _ShopId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ShopName
        {
            get
            {
                return _ShopName;
            }
            set
            {
                OnShopNameChanging(value);
                ReportPropertyChanging("ShopName");
                // ShopName follows the same non-null rule as ExpressNo; only null is rejected, so
                // any non-null string, whatever its length, reaches the field here.
                _ShopName = StructuralObject.SetValidValue(value, false, "ShopName");
                ReportPropertyChanged("ShopName");
                OnShopNameChanged();
            }
        }
        private global::System.String _ShopName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String OrderNo
        {
            get
            {
                return _OrderNo;
            }
            set
            {
                OnOrderNoChanging(value);
                ReportPropertyChanging("OrderNo");
                // OrderNo is required in the same way; SetValidValue rejects only null and does
                // not check the format.
                _OrderNo = StructuralObject.SetValidValue(value, false, "OrderNo");
                ReportPropertyChanged("OrderNo");
                OnOrderNoChanged();
            }
        }
        private global::System.String _OrderNo;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte StatuId
        {
            get
            {
                return _StatuId;
            }
            set
            {
                OnStatuIdChanging(value);
                ReportPropertyChanging("StatuId");
                // Status is kept as a raw byte; this class attaches no meaning to its values and
                // does not validate them.
                _StatuId = StructuralObject.SetValidValue(value, "StatuId");
                ReportPropertyChanged("StatuId");
                OnStatuIdChanged();
            }
        }
        private global::System.Byte _StatuId;
        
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
                OnCreationTimeChanging(value);
                ReportPropertyChanging("CreationTime");
                // The DateTime is stored as passed in; this class does not default it to the
                // current time.
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
                OnCreationTimeChanged();
            }
        }
        private global::System.DateTime _CreationTime;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Optional like CompanyId; null clears the creator without error.
                _CreatorUserId = StructuralObject.SetValidValue(value, "CreatorUserId");
                ReportPropertyChanged("CreatorUserId");
                OnCreatorUserIdChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _CreatorUserId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Nothing in this class updates this timestamp when other properties change; it
                // moves only when a caller assigns it.
                _LastModificationTime = StructuralObject.SetValidValue(value, "LastModificationTime");
                ReportPropertyChanged("LastModificationTime");
                OnLastModificationTimeChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _LastModificationTime;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Optional; the shown code sets it only through this setter and never ties it to
                // LastModificationTime.
                _LastModifierUserId = StructuralObject.SetValidValue(value, "LastModifierUserId");
                ReportPropertyChanged("LastModifierUserId");
                OnLastModifierUserIdChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _LastModifierUserId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                // Remark is required even though it is the last column, so a caller with no remark
                // must still pass a non-null string.
                _Remark = StructuralObject.SetValidValue(value, false, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private global::System.String _Remark;

        #endregion

        #region Partial Methods

        /// <summary>
        /// Each scalar property has a Changing/Changed pair. Another part of this partial class may
        /// implement them to validate or react to a change. Pairs left unimplemented are removed
        /// with their calls by C# rules and cost nothing.
        /// </summary>
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();
        partial void OnCompanyIdChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnCompanyIdChanged();
        partial void OnExpressNoChanging(global::System.String value);
        partial void OnExpressNoChanged();
        partial void OnShopIdChanging(global::System.Int64 value);
        partial void OnShopIdChanged();
        partial void OnShopNameChanging(global::System.String value);
        partial void OnShopNameChanged();
        partial void OnOrderNoChanging(global::System.String value);
        partial void OnOrderNoChanged();
        partial void OnStatuIdChanging(global::System.Byte value);
        partial void OnStatuIdChanged();
        partial void OnCreationTimeChanging(global::System.DateTime value);
        partial void OnCreationTimeChanged();
        partial void OnCreatorUserIdChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnCreatorUserIdChanged();
        partial void OnLastModificationTimeChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnLastModificationTimeChanged();
        partial void OnLastModifierUserIdChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnLastModifierUserIdChanged();
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();

        #endregion

    }
}
