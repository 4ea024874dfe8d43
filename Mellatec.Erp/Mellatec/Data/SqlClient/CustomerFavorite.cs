/*
 * Holds one row of the CustomerFavorite entity as an Entity Framework EntityObject, so an
 * ObjectContext can track, serialize and save it. CreateCustomerFavorite builds a new instance by
 * pushing each required value through its public setter. Every setter follows the same sequence:
 * the Changing partial method, ReportPropertyChanging, a validated write to the private backing
 * field, ReportPropertyChanged, then the Changed partial method. The backing fields are the only
 * state. The Report calls tie each assignment to the context's change tracking, and the string
 * setters enforce the non-null rules declared in the EdmScalarProperty attributes.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerFavorite")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerFavorite : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CustomerFavorite object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        /// <param name="mallId">Initial value of the MallId property.</param>
        /// <param name="outProductId">Initial value of the OutProductId property.</param>
        /// <param name="productName">Initial value of the ProductName property.</param>
        /// <param name="productUrl">Initial value of the ProductUrl property.</param>
        public static CustomerFavorite CreateCustomerFavorite(global::System.Guid id, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Int64 customerId, global::System.Int32 mallId, global::System.Int32 outProductId, global::System.String productName, global::System.String productUrl)
        {
            // The new entity starts with every field at its type default (Guid.Empty, 0,
            // DateTime.MinValue, null). The lines below fill it through the setters rather than
            // the fields, so factory values pass the same validation and notifications as later
            // edits. The returned object is not attached to any context.
            CustomerFavorite customerFavorite = new CustomerFavorite();
            // The ID setter skips a value equal to the current one, and the field already holds
            // Guid.Empty. So passing Guid.Empty for id raises no notifications and runs neither
            // key hook. Any other Guid goes through the full sequence.
            customerFavorite.ID = id;
            customerFavorite.CreatedById = createdById;
            // CreatedByName, ProductName and ProductUrl are non-nullable strings. A null argument
            // for any of them makes SetValidValue throw a ConstraintException at its assignment,
            // and the half-filled object is never returned.
            customerFavorite.CreatedByName = createdByName;
            customerFavorite.CreatedOn = createdOn;
            customerFavorite.CustomerId = customerId;
            // MallId and OutProductId are plain Int32 values with no range check, so zero or
            // negative numbers are stored as given.
            customerFavorite.MallId = mallId;
            customerFavorite.OutProductId = outProductId;
            customerFavorite.ProductName = productName;
            customerFavorite.ProductUrl = productUrl;
            // ProductImgUrl is not a factory parameter because it is nullable, so it stays null
            // until a caller sets it.
            return customerFavorite;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only the key setter compares before acting, so assigning the current value is a
                // no-op and reports nothing. Entity Framework refuses a real change to a key
                // property once the entity is attached to a context, so ID has to be settled
                // before attaching.
                if (_ID != value)
                {
                    // The Changing partial method receives the incoming value while _ID still
                    // holds the old one. An implementation can therefore compare both, or throw to
                    // stop the change before anything is reported.
                    OnIDChanging(value);
                    // ReportPropertyChanging and ReportPropertyChanged must bracket the field
                    // write and use the same property name. The tracker notes the original value
                    // on the first call and records the change on the second, so a mismatched or
                    // misspelled name breaks tracking for that property.
                    ReportPropertyChanging("ID");
                    // For a non-nullable value type such as Guid, SetValidValue performs no check
                    // and returns the value to store.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// The backing fields are written only inside the setters, so every change in this class
        /// passes through the tracking notifications.
        /// </summary>
        private global::System.Guid _ID;
        /// <summary>
        /// The partial method is declared without a body. When no implementation exists, the call
        /// and the evaluation of its argument are dropped, so the setter then does only the
        /// reporting and the write.
        /// </summary>
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                // Non-key setters have no equality guard. Assigning the value already held still
                // runs both hooks and both change notifications.
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                // Int64 values pass straight through SetValidValue, and any long, including zero
                // or a negative number, is accepted.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private global::System.Int64 _CreatedById;
        partial void OnCreatedByIdChanging(global::System.Int64 value);
        partial void OnCreatedByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                // The false argument marks the string as non-nullable. A null value makes
                // SetValidValue throw a ConstraintException after ReportPropertyChanging has
                // already run, so _CreatedByName keeps its previous value and
                // OnCreatedByNameChanged does not run. An empty string is not null and is
                // accepted.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();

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
                // The DateTime is stored exactly as given, including its Kind, and no conversion
                // to UTC or local time takes place.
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
        public global::System.Int64 CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                OnCustomerIdChanging(value);
                ReportPropertyChanging("CustomerId");
                // CustomerId is only a number on this class, with no navigation property, so
                // assigning it does not check that any customer exists.
                _CustomerId = StructuralObject.SetValidValue(value, "CustomerId");
                ReportPropertyChanged("CustomerId");
                OnCustomerIdChanged();
            }
        }
        private global::System.Int64 _CustomerId;
        partial void OnCustomerIdChanging(global::System.Int64 value);
        partial void OnCustomerIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MallId
        {
            get
            {
                return _MallId;
            }
            set
            {
                OnMallIdChanging(value);
                ReportPropertyChanging("MallId");
                _MallId = StructuralObject.SetValidValue(value, "MallId");
                ReportPropertyChanged("MallId");
                OnMallIdChanged();
            }
        }
        private global::System.Int32 _MallId;
        partial void OnMallIdChanging(global::System.Int32 value);
        partial void OnMallIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 OutProductId
        {
            get
            {
                return _OutProductId;
            }
            set
            {
                OnOutProductIdChanging(value);
                ReportPropertyChanging("OutProductId");
                _OutProductId = StructuralObject.SetValidValue(value, "OutProductId");
                ReportPropertyChanged("OutProductId");
                OnOutProductIdChanged();
            }
        }
        private global::System.Int32 _OutProductId;
        partial void OnOutProductIdChanging(global::System.Int32 value);
        partial void OnOutProductIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ProductImgUrl
        {
            get
            {
                return _ProductImgUrl;
            }
            set
            {
                OnProductImgUrlChanging(value);
                ReportPropertyChanging("ProductImgUrl");
                // The true argument makes ProductImgUrl the one nullable string of this entity.
                // Null is stored without error and clears any earlier URL.
                _ProductImgUrl = StructuralObject.SetValidValue(value, true, "ProductImgUrl");
                ReportPropertyChanged("ProductImgUrl");
                OnProductImgUrlChanged();
            }
        }
        private global::System.String _ProductImgUrl;
        partial void OnProductImgUrlChanging(global::System.String value);
        partial void OnProductImgUrlChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ProductName
        {
            get
            {
                return _ProductName;
            }
            set
            {
                OnProductNameChanging(value);
                ReportPropertyChanging("ProductName");
                // ProductName follows the same rule as CreatedByName: a null assignment throws
                // before the field changes, while any non-null text, however long, is kept.
                _ProductName = StructuralObject.SetValidValue(value, false, "ProductName");
                ReportPropertyChanged("ProductName");
                OnProductNameChanged();
            }
        }
        private global::System.String _ProductName;
        partial void OnProductNameChanging(global::System.String value);
        partial void OnProductNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ProductUrl
        {
            get
            {
                return _ProductUrl;
            }
            set
            {
                OnProductUrlChanging(value);
                ReportPropertyChanging("ProductUrl");
                // ProductUrl is also non-nullable. An instance made with new rather than the
                // factory holds null here until it is assigned, because the default is never
                // validated.
                _ProductUrl = StructuralObject.SetValidValue(value, false, "ProductUrl");
                ReportPropertyChanged("ProductUrl");
                OnProductUrlChanged();
            }
        }
        private global::System.String _ProductUrl;
        partial void OnProductUrlChanging(global::System.String value);
        partial void OnProductUrlChanged();

        #endregion

    }
}
