/*
 * Defines the Entity Framework entity object for the Shop2Salesman type: a Guid key, a required
 * shop id and creation time, and optional sale, contact and audit fields. Values come in through
 * the CreateShop2Salesman factory or through the property setters. Each setter passes the value
 * through StructuralObject.SetValidValue between ReportPropertyChanging and ReportPropertyChanged,
 * so an attached ObjectContext's change tracker and any PropertyChanging/PropertyChanged
 * subscribers see every edit. No navigation property is declared, so ShopId and SaleId are plain
 * numbers here and are never resolved to related objects by this class.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Entity mapped to the Shop2Salesman type of the PelbeRex_SellersModel conceptual model.
    /// IsReference=true lets the data contract serializer keep shared references and cycles instead
    /// of duplicating objects.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="Shop2Salesman")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Shop2Salesman : EntityObject
    {
        /// <summary>
        /// Sets only the members that cannot be null; SaleId, Mobile, SaleName, CreatorUserId and
        /// both modification fields stay null. Each assignment goes through the public setters, so
        /// notifications are raised even here, though a fresh object has no tracker or subscriber
        /// listening yet.
        /// </summary>
        public static Shop2Salesman CreateShop2Salesman(global::System.Guid id, global::System.Int64 shopId, global::System.DateTime creationTime)
        {
            Shop2Salesman shop2Salesman = new Shop2Salesman();
            shop2Salesman.Id = id;
            shop2Salesman.ShopId = shopId;
            shop2Salesman.CreationTime = creationTime;
            return shop2Salesman;
        }

        #region Primitive Properties

        /// <summary>
        /// Entity key of the type, as marked by EntityKeyProperty=true.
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
                // Equality guard: reassigning the current key skips ReportPropertyChanging
                // entirely. A different value on an entity already attached to a context is
                // rejected by Entity Framework as a key modification.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;

        /// <summary>
        /// Required shop identifier. Unlike Id there is no equality check, so every assignment
        /// raises both notifications even when the value is unchanged.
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
                // Changing is reported before the field write and Changed after it, which lets the
                // tracker capture the original value before it is overwritten.
                this.ReportPropertyChanging("ShopId");
                _ShopId = StructuralObject.SetValidValue(value, "ShopId");
                this.ReportPropertyChanged("ShopId");
            }
        }
        private global::System.Int64 _ShopId;

        /// <summary>
        /// Nullable; null means no sale id is set, and nothing in this class checks it against
        /// ShopId.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> SaleId
        {
            get
            {
                return _SaleId;
            }
            set
            {
                this.ReportPropertyChanging("SaleId");
                _SaleId = StructuralObject.SetValidValue(value, "SaleId");
                this.ReportPropertyChanged("SaleId");
            }
        }
        private Nullable<global::System.Int64> _SaleId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Mobile
        {
            get
            {
                return _Mobile;
            }
            set
            {
                this.ReportPropertyChanging("Mobile");
                // The true argument declares the string nullable, so SetValidValue accepts null;
                // the same call with false throws a ConstraintException on null.
                _Mobile = StructuralObject.SetValidValue(value, true, "Mobile");
                this.ReportPropertyChanged("Mobile");
            }
        }
        private global::System.String _Mobile;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SaleName
        {
            get
            {
                return _SaleName;
            }
            set
            {
                this.ReportPropertyChanging("SaleName");
                _SaleName = StructuralObject.SetValidValue(value, true, "SaleName");
                this.ReportPropertyChanged("SaleName");
            }
        }
        private global::System.String _SaleName;

        /// <summary>
        /// Required; an instance built with the plain constructor instead of the factory holds
        /// default(DateTime) until this is set.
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
                this.ReportPropertyChanging("CreationTime");
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                this.ReportPropertyChanged("CreationTime");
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
                this.ReportPropertyChanging("CreatorUserId");
                _CreatorUserId = StructuralObject.SetValidValue(value, "CreatorUserId");
                this.ReportPropertyChanged("CreatorUserId");
            }
        }
        private Nullable<global::System.Int64> _CreatorUserId;

        /// <summary>
        /// Stays null until a caller assigns it; the class never stamps modification time or user
        /// on its own.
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
                this.ReportPropertyChanging("LastModificationTime");
                _LastModificationTime = StructuralObject.SetValidValue(value, "LastModificationTime");
                this.ReportPropertyChanged("LastModificationTime");
            }
        }
        private Nullable<global::System.DateTime> _LastModificationTime;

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
                this.ReportPropertyChanging("LastModifierUserId");
                _LastModifierUserId = StructuralObject.SetValidValue(value, "LastModifierUserId");
                this.ReportPropertyChanged("LastModifierUserId");
            }
        }
        private Nullable<global::System.Int64> _LastModifierUserId;

        #endregion

    
    }
}
