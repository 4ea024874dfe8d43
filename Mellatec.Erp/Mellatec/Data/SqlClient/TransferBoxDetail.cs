/*
 * Represents, as an Entity Framework change-tracked entity, a row that links a box id (long) to a
 * transfer id (Guid) under its own Guid key, with nullable Checked* columns and a nullable
 * StockOutOn time. CreateTransferBoxDetail sets the key, BoxId and TransferId, the only
 * non-nullable columns; the rest stay null until assigned. Each setter runs its Changing hook,
 * ReportPropertyChanging, SetValidValue, ReportPropertyChanged and its Changed hook in that order.
 * Only the key setter skips the sequence when the value is unchanged.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="TransferBoxDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TransferBoxDetail : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new TransferBoxDetail object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="boxId">Initial value of the BoxId property.</param>
        /// <param name="transferId">Initial value of the TransferId property.</param>
        public static TransferBoxDetail CreateTransferBoxDetail(global::System.Guid uniqueId, global::System.Int64 boxId, global::System.Guid transferId)
        {
            // The object is built with new and then filled through the setters rather than by
            // writing fields, so every hook and change report runs for the three initial values.
            TransferBoxDetail transferBoxDetail = new TransferBoxDetail();
            transferBoxDetail.UniqueId = uniqueId;
            transferBoxDetail.BoxId = boxId;
            // TransferId is a plain Guid column; nothing here checks that it refers to an existing
            // transfer, so any Guid is stored.
            transferBoxDetail.TransferId = transferId;
            return transferBoxDetail;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                // The equality guard lets the same key be reassigned without effect. A new value
                // on an entity that a context already tracks makes ReportPropertyChanging throw,
                // because key members cannot change once tracked.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 BoxId
        {
            get
            {
                return _BoxId;
            }
            set
            {
                // The Changing hook runs before the tracker is told, so a hook body that throws
                // stops the write with no notification raised and _BoxId unchanged.
                OnBoxIdChanging(value);
                ReportPropertyChanging("BoxId");
                _BoxId = StructuralObject.SetValidValue(value, "BoxId");
                ReportPropertyChanged("BoxId");
                OnBoxIdChanged();
            }
        }
        /// <summary>
        /// Backing store for BoxId; as a non-nullable long it holds 0 on an instance made with new
        /// until a value is set.
        /// </summary>
        private global::System.Int64 _BoxId;
        partial void OnBoxIdChanging(global::System.Int64 value);
        partial void OnBoxIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> CheckedById
        {
            get
            {
                return _CheckedById;
            }
            set
            {
                OnCheckedByIdChanging(value);
                ReportPropertyChanging("CheckedById");
                // Null is passed through unchanged, so assigning null clears the checker id.
                _CheckedById = StructuralObject.SetValidValue(value, "CheckedById");
                ReportPropertyChanged("CheckedById");
                OnCheckedByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _CheckedById;
        partial void OnCheckedByIdChanging(Nullable<global::System.Int64> value);
        partial void OnCheckedByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CheckedByName
        {
            get
            {
                return _CheckedByName;
            }
            set
            {
                OnCheckedByNameChanging(value);
                ReportPropertyChanging("CheckedByName");
                // The true flag permits null, so CheckedByName may be cleared or left unset
                // independently of CheckedById.
                _CheckedByName = StructuralObject.SetValidValue(value, true, "CheckedByName");
                ReportPropertyChanged("CheckedByName");
                OnCheckedByNameChanged();
            }
        }
        private global::System.String _CheckedByName;
        partial void OnCheckedByNameChanging(global::System.String value);
        partial void OnCheckedByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CheckedOn
        {
            get
            {
                return _CheckedOn;
            }
            set
            {
                OnCheckedOnChanging(value);
                ReportPropertyChanging("CheckedOn");
                _CheckedOn = StructuralObject.SetValidValue(value, "CheckedOn");
                ReportPropertyChanged("CheckedOn");
                OnCheckedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CheckedOn;
        partial void OnCheckedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCheckedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> StockOutOn
        {
            get
            {
                return _StockOutOn;
            }
            set
            {
                OnStockOutOnChanging(value);
                ReportPropertyChanging("StockOutOn");
                // StockOutOn is nullable and has no link in code to CheckedOn; either can be set
                // without the other, and no order between the two times is enforced.
                _StockOutOn = StructuralObject.SetValidValue(value, "StockOutOn");
                ReportPropertyChanged("StockOutOn");
                OnStockOutOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _StockOutOn;
        partial void OnStockOutOnChanging(Nullable<global::System.DateTime> value);
        partial void OnStockOutOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid TransferId
        {
            get
            {
                return _TransferId;
            }
            set
            {
                OnTransferIdChanging(value);
                ReportPropertyChanging("TransferId");
                // This is a non-key setter, so reassigning the same TransferId still raises both
                // change notifications.
                _TransferId = StructuralObject.SetValidValue(value, "TransferId");
                ReportPropertyChanged("TransferId");
                OnTransferIdChanged();
            }
        }
        private global::System.Guid _TransferId;
        partial void OnTransferIdChanging(global::System.Guid value);
        partial void OnTransferIdChanged();

        #endregion

    }
}
