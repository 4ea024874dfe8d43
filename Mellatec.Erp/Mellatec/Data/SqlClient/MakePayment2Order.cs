/*
 * Defines an Entity Framework entity keyed by a Guid. Its required values are an order ID, creator
 * ID, name and time, two byte codes (MakePaymentTypeId and ReasonTypeID), two decimals
 * (LocalDifference and OldPrice) and an operator ID. Its optional values are ItemID, ShopID,
 * MakePaymentStatuId, NewPrice, OperationByName, OperationStatus and OperationTime.
 * CreateMakePayment2Order fills exactly the ten non-nullable properties through their setters, and
 * the nullable ones start as null. Each setter calls the partial Changing hook, reports to the
 * change tracker, stores through StructuralObject.SetValidValue, reports again and calls the
 * Changed hook.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="MakePayment2Order")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MakePayment2Order : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new MakePayment2Order object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createdByID">Initial value of the CreatedByID property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="localDifference">Initial value of the LocalDifference property.</param>
        /// <param name="makePaymentTypeId">Initial value of the MakePaymentTypeId property.</param>
        /// <param name="oldPrice">Initial value of the OldPrice property.</param>
        /// <param name="operationById">Initial value of the OperationById property.</param>
        /// <param name="orderID">Initial value of the OrderID property.</param>
        /// <param name="reasonTypeID">Initial value of the ReasonTypeID property.</param>
        public static MakePayment2Order CreateMakePayment2Order(global::System.Guid id, global::System.Int64 createdByID, global::System.String createdByName, global::System.DateTime createdOn, global::System.Decimal localDifference, global::System.Byte makePaymentTypeId, global::System.Decimal oldPrice, global::System.Int64 operationById, global::System.Int64 orderID, global::System.Byte reasonTypeID)
        {
            // The ten arguments cover every non-nullable property. A null createdByName makes the
            // CreatedByName setter throw before the object is returned, after the earlier
            // properties have already been set on the discarded instance.
            MakePayment2Order makePayment2Order = new MakePayment2Order();
            makePayment2Order.ID = id;
            makePayment2Order.CreatedByID = createdByID;
            makePayment2Order.CreatedByName = createdByName;
            makePayment2Order.CreatedOn = createdOn;
            makePayment2Order.LocalDifference = localDifference;
            makePayment2Order.MakePaymentTypeId = makePaymentTypeId;
            makePayment2Order.OldPrice = oldPrice;
            makePayment2Order.OperationById = operationById;
            makePayment2Order.OrderID = orderID;
            makePayment2Order.ReasonTypeID = reasonTypeID;
            return makePayment2Order;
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
                // Only the key setter skips identical values. Every other setter here reports each
                // assignment.
                if (_ID != value)
                {
                    // The hook sees the new Guid while _ID still holds the old one. An exception
                    // here leaves the entity untouched and unreported.
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Guid _ID;
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CreatedByID
        {
            get
            {
                return _CreatedByID;
            }
            set
            {
                // CreatedByID has no equality guard, so even an unchanged Int64 raises both
                // notifications and both hooks.
                OnCreatedByIDChanging(value);
                ReportPropertyChanging("CreatedByID");
                _CreatedByID = StructuralObject.SetValidValue(value, "CreatedByID");
                ReportPropertyChanged("CreatedByID");
                OnCreatedByIDChanged();
            }
        }
        private global::System.Int64 _CreatedByID;
        partial void OnCreatedByIDChanging(global::System.Int64 value);
        partial void OnCreatedByIDChanged();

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
                // Passing false makes SetValidValue throw on null, matching IsNullable=false.
                // Compare OperationByName, which passes true.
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
                // The DateTime is stored as given. This setter does no time-zone or range
                // adjustment.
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
        public Nullable<global::System.Int64> ItemID
        {
            get
            {
                return _ItemID;
            }
            set
            {
                OnItemIDChanging(value);
                ReportPropertyChanging("ItemID");
                // SetValidValue passes the nullable Int64 through, so assigning null clears ItemID
                // and is still reported as a change.
                _ItemID = StructuralObject.SetValidValue(value, "ItemID");
                ReportPropertyChanged("ItemID");
                OnItemIDChanged();
            }
        }
        private Nullable<global::System.Int64> _ItemID;
        partial void OnItemIDChanging(Nullable<global::System.Int64> value);
        partial void OnItemIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal LocalDifference
        {
            get
            {
                return _LocalDifference;
            }
            set
            {
                OnLocalDifferenceChanging(value);
                ReportPropertyChanging("LocalDifference");
                // The decimal is stored as passed, with no rounding or sign check in the setter.
                _LocalDifference = StructuralObject.SetValidValue(value, "LocalDifference");
                ReportPropertyChanged("LocalDifference");
                OnLocalDifferenceChanged();
            }
        }
        private global::System.Decimal _LocalDifference;
        partial void OnLocalDifferenceChanging(global::System.Decimal value);
        partial void OnLocalDifferenceChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> MakePaymentStatuId
        {
            get
            {
                return _MakePaymentStatuId;
            }
            set
            {
                OnMakePaymentStatuIdChanging(value);
                ReportPropertyChanging("MakePaymentStatuId");
                // Null is accepted. A non-null status code ranges from 0 to 255 because the type
                // is byte.
                _MakePaymentStatuId = StructuralObject.SetValidValue(value, "MakePaymentStatuId");
                ReportPropertyChanged("MakePaymentStatuId");
                OnMakePaymentStatuIdChanged();
            }
        }
        private Nullable<global::System.Byte> _MakePaymentStatuId;
        partial void OnMakePaymentStatuIdChanging(Nullable<global::System.Byte> value);
        partial void OnMakePaymentStatuIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte MakePaymentTypeId
        {
            get
            {
                return _MakePaymentTypeId;
            }
            set
            {
                OnMakePaymentTypeIdChanging(value);
                ReportPropertyChanging("MakePaymentTypeId");
                // Required counterpart to MakePaymentStatuId: a plain byte that cannot be null, so
                // it always holds some value from 0 to 255.
                _MakePaymentTypeId = StructuralObject.SetValidValue(value, "MakePaymentTypeId");
                ReportPropertyChanged("MakePaymentTypeId");
                OnMakePaymentTypeIdChanged();
            }
        }
        private global::System.Byte _MakePaymentTypeId;
        partial void OnMakePaymentTypeIdChanging(global::System.Byte value);
        partial void OnMakePaymentTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> NewPrice
        {
            get
            {
                return _NewPrice;
            }
            set
            {
                OnNewPriceChanging(value);
                ReportPropertyChanging("NewPrice");
                // NewPrice may be null while OldPrice is required. An instance built by the
                // factory has OldPrice set and NewPrice null.
                _NewPrice = StructuralObject.SetValidValue(value, "NewPrice");
                ReportPropertyChanged("NewPrice");
                OnNewPriceChanged();
            }
        }
        private Nullable<global::System.Decimal> _NewPrice;
        partial void OnNewPriceChanging(Nullable<global::System.Decimal> value);
        partial void OnNewPriceChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal OldPrice
        {
            get
            {
                return _OldPrice;
            }
            set
            {
                OnOldPriceChanging(value);
                ReportPropertyChanging("OldPrice");
                // OldPrice is reported on every assignment, including one that repeats the stored
                // amount.
                _OldPrice = StructuralObject.SetValidValue(value, "OldPrice");
                ReportPropertyChanged("OldPrice");
                OnOldPriceChanged();
            }
        }
        private global::System.Decimal _OldPrice;
        partial void OnOldPriceChanging(global::System.Decimal value);
        partial void OnOldPriceChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 OperationById
        {
            get
            {
                return _OperationById;
            }
            set
            {
                OnOperationByIdChanging(value);
                ReportPropertyChanging("OperationById");
                // OperationById is required and set by the factory, while the related
                // OperationByName, OperationStatus and OperationTime may all stay null.
                _OperationById = StructuralObject.SetValidValue(value, "OperationById");
                ReportPropertyChanged("OperationById");
                OnOperationByIdChanged();
            }
        }
        private global::System.Int64 _OperationById;
        partial void OnOperationByIdChanging(global::System.Int64 value);
        partial void OnOperationByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OperationByName
        {
            get
            {
                return _OperationByName;
            }
            set
            {
                OnOperationByNameChanging(value);
                ReportPropertyChanging("OperationByName");
                // Passing true accepts null here, unlike CreatedByName.
                _OperationByName = StructuralObject.SetValidValue(value, true, "OperationByName");
                ReportPropertyChanged("OperationByName");
                OnOperationByNameChanged();
            }
        }
        private global::System.String _OperationByName;
        partial void OnOperationByNameChanging(global::System.String value);
        partial void OnOperationByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> OperationStatus
        {
            get
            {
                return _OperationStatus;
            }
            set
            {
                OnOperationStatusChanging(value);
                ReportPropertyChanging("OperationStatus");
                // A nullable byte: null, or a code from 0 to 255.
                _OperationStatus = StructuralObject.SetValidValue(value, "OperationStatus");
                ReportPropertyChanged("OperationStatus");
                OnOperationStatusChanged();
            }
        }
        private Nullable<global::System.Byte> _OperationStatus;
        partial void OnOperationStatusChanging(Nullable<global::System.Byte> value);
        partial void OnOperationStatusChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> OperationTime
        {
            get
            {
                return _OperationTime;
            }
            set
            {
                OnOperationTimeChanging(value);
                ReportPropertyChanging("OperationTime");
                // Nullable DateTime, so an unset operation time is null rather than
                // default(DateTime).
                _OperationTime = StructuralObject.SetValidValue(value, "OperationTime");
                ReportPropertyChanged("OperationTime");
                OnOperationTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _OperationTime;
        partial void OnOperationTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnOperationTimeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 OrderID
        {
            get
            {
                return _OrderID;
            }
            set
            {
                OnOrderIDChanging(value);
                ReportPropertyChanging("OrderID");
                // OrderID is a plain Int64 value. The setter stores it without checking that any
                // order with that ID exists.
                _OrderID = StructuralObject.SetValidValue(value, "OrderID");
                ReportPropertyChanged("OrderID");
                OnOrderIDChanged();
            }
        }
        private global::System.Int64 _OrderID;
        partial void OnOrderIDChanging(global::System.Int64 value);
        partial void OnOrderIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ReasonTypeID
        {
            get
            {
                return _ReasonTypeID;
            }
            set
            {
                OnReasonTypeIDChanging(value);
                ReportPropertyChanging("ReasonTypeID");
                // Required byte code, set by the factory along with MakePaymentTypeId.
                _ReasonTypeID = StructuralObject.SetValidValue(value, "ReasonTypeID");
                ReportPropertyChanged("ReasonTypeID");
                OnReasonTypeIDChanged();
            }
        }
        private global::System.Byte _ReasonTypeID;
        partial void OnReasonTypeIDChanging(global::System.Byte value);
        partial void OnReasonTypeIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ShopID
        {
            get
            {
                return _ShopID;
            }
            set
            {
                OnShopIDChanging(value);
                ReportPropertyChanging("ShopID");
                // ShopID is optional. Null and any Int64 are stored unchanged, and each assignment
                // still notifies the tracker.
                _ShopID = StructuralObject.SetValidValue(value, "ShopID");
                ReportPropertyChanged("ShopID");
                OnShopIDChanged();
            }
        }
        /// <summary>
        /// Stays null for instances made by the factory until ShopID is assigned.
        /// </summary>
        private Nullable<global::System.Int64> _ShopID;
        partial void OnShopIDChanging(Nullable<global::System.Int64> value);
        partial void OnShopIDChanged();

        #endregion

    }
}
