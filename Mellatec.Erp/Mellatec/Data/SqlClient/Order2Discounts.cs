/*
 * Defines an entity object that records a discount applied to an order: a Guid key, the creator's
 * numeric id and name, a creation time, a string discount id, an integer discount type and an
 * optional amount. The factory takes every non-nullable column and assigns each through its
 * setter, so the same validation and notifications run as for later edits. Every setter follows
 * one sequence: partial Changing hook, ReportPropertyChanging, SetValidValue,
 * ReportPropertyChanged, partial Changed hook. Only the key setter skips that sequence when the
 * value is unchanged.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Order2Discounts")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Order2Discounts : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Order2Discounts object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="createById">Initial value of the CreateById property.</param>
        /// <param name="createByName">Initial value of the CreateByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="discountId">Initial value of the DiscountId property.</param>
        /// <param name="discountTypeId">Initial value of the DiscountTypeId property.</param>
        public static Order2Discounts CreateOrder2Discounts(global::System.Guid id, global::System.Int64 createById, global::System.String createByName, global::System.DateTime createdOn, global::System.String discountId, global::System.Int32 discountTypeId)
        {
            // DiscountAmount is not a factory parameter, so a created object leaves it null until
            // it is set.
            Order2Discounts order2Discounts = new Order2Discounts();
            order2Discounts.Id = id;
            order2Discounts.CreateById = createById;
            // A null createByName or discountId makes the matching setter throw a
            // ConstraintException, so the factory fails before returning.
            order2Discounts.CreateByName = createByName;
            order2Discounts.CreatedOn = createdOn;
            order2Discounts.DiscountId = discountId;
            order2Discounts.DiscountTypeId = discountTypeId;
            return order2Discounts;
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
                // Guid.Empty is the field's default, so CreateOrder2Discounts(Guid.Empty, ...)
                // skips this block entirely. Any other Guid goes through the full notification
                // sequence.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    // The key member is reported as changing here. Once the object is attached
                    // with a key, the change tracker rejects this, and the assignment below never
                    // runs.
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        /// <summary>
        /// Holds the key; the setter's guard reads it to decide whether a change is reported at
        /// all.
        /// </summary>
        private global::System.Guid _Id;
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
                // Unlike the key, non-key setters have no equality guard, so assigning the current
                // value still raises both notifications and both hooks.
                OnCreateByIdChanging(value);
                ReportPropertyChanging("CreateById");
                // An Int64 passes through SetValidValue unchanged, and the value type itself rules
                // out null for this non-nullable column.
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
                // The false argument marks the column non-nullable, so SetValidValue throws a
                // ConstraintException on null. The throw happens before the assignment, so
                // _CreateByName keeps its old value.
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
                // CreatedOn is non-nullable, so an object built without the factory holds
                // DateTime.MinValue until it is assigned.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> DiscountAmount
        {
            get
            {
                return _DiscountAmount;
            }
            set
            {
                OnDiscountAmountChanging(value);
                ReportPropertyChanging("DiscountAmount");
                // The nullable overload accepts null, which clears the amount. Nothing in this
                // setter restricts sign or scale, so zero or negative amounts are stored as given.
                _DiscountAmount = StructuralObject.SetValidValue(value, "DiscountAmount");
                ReportPropertyChanged("DiscountAmount");
                OnDiscountAmountChanged();
            }
        }
        /// <summary>
        /// The field starts null, which is the state the factory leaves it in.
        /// </summary>
        private Nullable<global::System.Decimal> _DiscountAmount;
        partial void OnDiscountAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnDiscountAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DiscountId
        {
            get
            {
                return _DiscountId;
            }
            set
            {
                OnDiscountIdChanging(value);
                ReportPropertyChanging("DiscountId");
                // DiscountId is a required string, not a number; null is rejected here the same
                // way as for CreateByName.
                _DiscountId = StructuralObject.SetValidValue(value, false, "DiscountId");
                ReportPropertyChanged("DiscountId");
                OnDiscountIdChanged();
            }
        }
        /// <summary>
        /// This field is null only on objects built without the factory, because the factory always
        /// runs the setter, which refuses null.
        /// </summary>
        private global::System.String _DiscountId;
        partial void OnDiscountIdChanging(global::System.String value);
        partial void OnDiscountIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DiscountTypeId
        {
            get
            {
                return _DiscountTypeId;
            }
            set
            {
                OnDiscountTypeIdChanging(value);
                ReportPropertyChanging("DiscountTypeId");
                // Any Int32 value is stored as given; nothing here restricts which discount types
                // are accepted.
                _DiscountTypeId = StructuralObject.SetValidValue(value, "DiscountTypeId");
                ReportPropertyChanged("DiscountTypeId");
                OnDiscountTypeIdChanged();
            }
        }
        private global::System.Int32 _DiscountTypeId;
        partial void OnDiscountTypeIdChanging(global::System.Int32 value);
        partial void OnDiscountTypeIdChanged();

        #endregion

    }
}
