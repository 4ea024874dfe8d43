/*
 * Holds one row of the OrderItem2Discounts entity from the PelbeRex_DevelopeModel entity data
 * model as an Entity Framework EntityObject. Each row pairs a DiscountPrice with an OriginalPrice
 * and carries a ParentId plus the creator's id, name and time. CreateOrderItem2Discounts builds an
 * instance by running every non-nullable property through its setter. Every setter follows the
 * same sequence: a partial Changing hook, ReportPropertyChanging, a SetValidValue check, the field
 * write, ReportPropertyChanged, then a partial Changed hook. That sequence lets the context's
 * change tracker and any PropertyChanged listeners see each write, and only the key setter skips a
 * write of an equal value.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="OrderItem2Discounts")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class OrderItem2Discounts : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new OrderItem2Discounts object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="createById">Initial value of the CreateById property.</param>
        /// <param name="createByName">Initial value of the CreateByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="discountPrice">Initial value of the DiscountPrice property.</param>
        /// <param name="originalPrice">Initial value of the OriginalPrice property.</param>
        /// <param name="parentId">Initial value of the ParentId property.</param>
        public static OrderItem2Discounts CreateOrderItem2Discounts(global::System.Guid id, global::System.Int64 createById, global::System.String createByName, global::System.DateTime createdOn, global::System.Decimal discountPrice, global::System.Decimal originalPrice, global::System.Guid parentId)
        {
            // The new instance is not attached to any context; the setters below still run their
            // hooks and notifications, and adding it to a context is left to the caller.
            OrderItem2Discounts orderItem2Discounts = new OrderItem2Discounts();
            orderItem2Discounts.Id = id;
            orderItem2Discounts.CreateById = createById;
            // CreateByName is declared non-nullable, so passing null here makes SetValidValue
            // throw and no object is returned.
            orderItem2Discounts.CreateByName = createByName;
            orderItem2Discounts.CreatedOn = createdOn;
            orderItem2Discounts.DiscountPrice = discountPrice;
            orderItem2Discounts.OriginalPrice = originalPrice;
            orderItem2Discounts.ParentId = parentId;
            return orderItem2Discounts;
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
                // The equality guard appears on the key alone. Assigning the Guid that Id already
                // holds returns at once with no hooks or notifications, whereas assigning 5 to a
                // CreateById of 5 still reports a change. This keeps a repeated key assignment
                // from reaching the change tracker, which treats key members of a tracked entity
                // as fixed.
                if (_Id != value)
                {
                    // The Changing hook runs before anything is reported, so an implementation in
                    // another part of the partial class sees the old field value alongside the
                    // incoming one.
                    OnIdChanging(value);
                    // ReportPropertyChanging must come before the field write so the tracker can
                    // record the original value; reversing the order would lose it.
                    ReportPropertyChanging("Id");
                    // For a Guid, SetValidValue returns the value as given; the call keeps every
                    // scalar write on the same path.
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    // Reported after the field write so the tracker and PropertyChanged listeners
                    // read the new value.
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key, holding the type's default until Id is first assigned.
        /// </summary>
        private global::System.Guid _Id;
        /// <summary>
        /// Partial hooks declared without a body; if no other part of the class implements them,
        /// the calls in the setter do nothing.
        /// </summary>
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CreateById
        {
            get
            {
                return _CreateById;
            }
            set
            {
                // Non-key setters have no equality check, so every assignment, even of the current
                // value, runs the hooks and marks CreateById as changed.
                OnCreateByIdChanging(value);
                ReportPropertyChanging("CreateById");
                _CreateById = StructuralObject.SetValidValue(value, "CreateById");
                ReportPropertyChanged("CreateById");
                OnCreateByIdChanged();
            }
        }
        private global::System.Int64 _CreateById;
        partial void OnCreateByIdChanging(global::System.Int64 value);
        partial void OnCreateByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CreateByName
        {
            get
            {
                return _CreateByName;
            }
            set
            {
                OnCreateByNameChanging(value);
                ReportPropertyChanging("CreateByName");
                // The false argument marks the column non-nullable: a null CreateByName makes
                // SetValidValue throw after ReportPropertyChanging has already run, leaving the
                // field, ReportPropertyChanged and the Changed hook untouched.
                _CreateByName = StructuralObject.SetValidValue(value, false, "CreateByName");
                ReportPropertyChanged("CreateByName");
                OnCreateByNameChanged();
            }
        }
        private global::System.String _CreateByName;
        partial void OnCreateByNameChanging(global::System.String value);
        partial void OnCreateByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // DateTime values pass through SetValidValue as given, with no kind or range check
                // here; CreatedOn holds DateTime.MinValue until assigned.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal DiscountPrice
        {
            get
            {
                return _DiscountPrice;
            }
            set
            {
                OnDiscountPriceChanging(value);
                ReportPropertyChanging("DiscountPrice");
                // DiscountPrice and OriginalPrice are stored independently; nothing in this class
                // checks one against the other, so 80 against 100 and 120 against 100 are both
                // accepted.
                _DiscountPrice = StructuralObject.SetValidValue(value, "DiscountPrice");
                ReportPropertyChanged("DiscountPrice");
                OnDiscountPriceChanged();
            }
        }
        private global::System.Decimal _DiscountPrice;
        partial void OnDiscountPriceChanging(global::System.Decimal value);
        partial void OnDiscountPriceChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal OriginalPrice
        {
            get
            {
                return _OriginalPrice;
            }
            set
            {
                OnOriginalPriceChanging(value);
                ReportPropertyChanging("OriginalPrice");
                _OriginalPrice = StructuralObject.SetValidValue(value, "OriginalPrice");
                ReportPropertyChanged("OriginalPrice");
                OnOriginalPriceChanged();
            }
        }
        private global::System.Decimal _OriginalPrice;
        partial void OnOriginalPriceChanging(global::System.Decimal value);
        partial void OnOriginalPriceChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ParentId
        {
            get
            {
                return _ParentId;
            }
            set
            {
                OnParentIdChanging(value);
                ReportPropertyChanging("ParentId");
                // ParentId is a plain non-key Guid: this class declares no navigation property or
                // relationship for it, so its agreement with another row rests on the database and
                // the callers.
                _ParentId = StructuralObject.SetValidValue(value, "ParentId");
                ReportPropertyChanged("ParentId");
                OnParentIdChanged();
            }
        }
        private global::System.Guid _ParentId;
        partial void OnParentIdChanging(global::System.Guid value);
        partial void OnParentIdChanged();

        #endregion

    }
}
