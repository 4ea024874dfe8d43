/*
 * Represents one repurchase record as a tracked entity: a Guid key, the Int64 order it concerns, a
 * byte reason type, and Int64 ids for who initiated and who performed the repurchase, each with an
 * optional name and time. The factory fills the key and the four non-nullable columns and leaves
 * the strings and timestamps null until they are set. Every setter follows the same sequence:
 * partial Changing hook, tracker notification, validated store, tracker notification, partial
 * Changed hook. Only the key setter skips this sequence when the value is unchanged; the others
 * always report a change.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="RepurchaseOrder")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class RepurchaseOrder : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new RepurchaseOrder object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="initiatorById">Initial value of the InitiatorById property.</param>
        /// <param name="orderId">Initial value of the OrderId property.</param>
        /// <param name="reasonTypeID">Initial value of the ReasonTypeID property.</param>
        /// <param name="repurchasedById">Initial value of the RepurchasedById property.</param>
        public static RepurchaseOrder CreateRepurchaseOrder(global::System.Guid id, global::System.Int64 initiatorById, global::System.Int64 orderId, global::System.Byte reasonTypeID, global::System.Int64 repurchasedById)
        {
            // A new instance starts with Guid.Empty and zeros in every key and id field, so
            // passing those same values leaves the ID setter silent while the other setters still
            // report a change.
            RepurchaseOrder repurchaseOrder = new RepurchaseOrder();
            // The factory sets only the non-nullable columns; InitiatorByName, InitiatorOn,
            // RepurchasedName and RepurchasedOn stay null until assigned.
            repurchaseOrder.ID = id;
            repurchaseOrder.InitiatorById = initiatorById;
            repurchaseOrder.OrderId = orderId;
            repurchaseOrder.ReasonTypeID = reasonTypeID;
            repurchaseOrder.RepurchasedById = repurchasedById;
            return repurchaseOrder;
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
                // Only the key setter compares before acting. Setting ID to the Guid it already
                // holds does nothing, so an unchanged key is never reported to the tracker.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // For a Guid, SetValidValue has no null case to check, so the value passes
                    // through unchanged, Guid.Empty included.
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
        public global::System.Int64 InitiatorById
        {
            get
            {
                return _InitiatorById;
            }
            set
            {
                // Unlike ID, this setter has no equality check: assigning 42 when the field
                // already holds 42 still runs both hooks and both tracker notifications.
                OnInitiatorByIdChanging(value);
                ReportPropertyChanging("InitiatorById");
                // Any Int64 is accepted, including 0 and negative values; nothing here checks that
                // the id refers to an existing row.
                _InitiatorById = StructuralObject.SetValidValue(value, "InitiatorById");
                ReportPropertyChanged("InitiatorById");
                OnInitiatorByIdChanged();
            }
        }
        private global::System.Int64 _InitiatorById;
        partial void OnInitiatorByIdChanging(global::System.Int64 value);
        partial void OnInitiatorByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String InitiatorByName
        {
            get
            {
                return _InitiatorByName;
            }
            set
            {
                OnInitiatorByNameChanging(value);
                ReportPropertyChanging("InitiatorByName");
                // Passing true marks the column as nullable, so null is stored rather than
                // rejected; the non-nullable columns in this class are all value types and need no
                // such flag.
                _InitiatorByName = StructuralObject.SetValidValue(value, true, "InitiatorByName");
                ReportPropertyChanged("InitiatorByName");
                OnInitiatorByNameChanged();
            }
        }
        private global::System.String _InitiatorByName;
        partial void OnInitiatorByNameChanging(global::System.String value);
        partial void OnInitiatorByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> InitiatorOn
        {
            get
            {
                return _InitiatorOn;
            }
            set
            {
                OnInitiatorOnChanging(value);
                ReportPropertyChanging("InitiatorOn");
                // A null InitiatorOn is stored as null, and a set value is stored exactly as
                // given, with no time-zone or range adjustment here.
                _InitiatorOn = StructuralObject.SetValidValue(value, "InitiatorOn");
                ReportPropertyChanged("InitiatorOn");
                OnInitiatorOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _InitiatorOn;
        partial void OnInitiatorOnChanging(Nullable<global::System.DateTime> value);
        partial void OnInitiatorOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 OrderId
        {
            get
            {
                return _OrderId;
            }
            set
            {
                // OrderId is required by the factory and cannot be null, so an entity built with
                // new instead of the factory holds 0 here until it is set.
                OnOrderIdChanging(value);
                ReportPropertyChanging("OrderId");
                _OrderId = StructuralObject.SetValidValue(value, "OrderId");
                ReportPropertyChanged("OrderId");
                OnOrderIdChanged();
            }
        }
        private global::System.Int64 _OrderId;
        partial void OnOrderIdChanging(global::System.Int64 value);
        partial void OnOrderIdChanged();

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
                // The reason type is a byte, the same type as the byte keys of the lookup entities
                // in this namespace, so it ranges from 0 to 255.
                OnReasonTypeIDChanging(value);
                ReportPropertyChanging("ReasonTypeID");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 RepurchasedById
        {
            get
            {
                return _RepurchasedById;
            }
            set
            {
                // The initiator and the repurchaser are separate fields, and nothing here compares
                // them, so both may hold the same value.
                OnRepurchasedByIdChanging(value);
                ReportPropertyChanging("RepurchasedById");
                _RepurchasedById = StructuralObject.SetValidValue(value, "RepurchasedById");
                ReportPropertyChanged("RepurchasedById");
                OnRepurchasedByIdChanged();
            }
        }
        private global::System.Int64 _RepurchasedById;
        partial void OnRepurchasedByIdChanging(global::System.Int64 value);
        partial void OnRepurchasedByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RepurchasedName
        {
            get
            {
                return _RepurchasedName;
            }
            set
            {
                OnRepurchasedNameChanging(value);
                ReportPropertyChanging("RepurchasedName");
                // Names are stored beside the ids rather than derived from them, so changing
                // RepurchasedById leaves RepurchasedName as it was.
                _RepurchasedName = StructuralObject.SetValidValue(value, true, "RepurchasedName");
                ReportPropertyChanged("RepurchasedName");
                OnRepurchasedNameChanged();
            }
        }
        private global::System.String _RepurchasedName;
        partial void OnRepurchasedNameChanging(global::System.String value);
        partial void OnRepurchasedNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> RepurchasedOn
        {
            get
            {
                return _RepurchasedOn;
            }
            set
            {
                OnRepurchasedOnChanging(value);
                ReportPropertyChanging("RepurchasedOn");
                // Setting RepurchasedById never fills RepurchasedOn, so the timestamp stays null
                // unless it is assigned on its own.
                _RepurchasedOn = StructuralObject.SetValidValue(value, "RepurchasedOn");
                ReportPropertyChanged("RepurchasedOn");
                OnRepurchasedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _RepurchasedOn;
        partial void OnRepurchasedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnRepurchasedOnChanged();

        #endregion

    }
}
