/*
 * Maps a link row, keyed by the Guid ID, that records a DetailId Guid, a required RefundSerialNo
 * string and an optional numeric PurchaseItemId. The factory assigns the three required properties
 * through their setters and leaves PurchaseItemId null. Each setter runs a partial Changing hook,
 * ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged and a partial
 * Changed hook, in that order. Only the key setter first ignores a write equal to the current
 * value.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="PurchaseDetail2Refund")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PurchaseDetail2Refund : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new PurchaseDetail2Refund object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="detailId">Initial value of the DetailId property.</param>
        /// <param name="refundSerialNo">Initial value of the RefundSerialNo property.</param>
        public static PurchaseDetail2Refund CreatePurchaseDetail2Refund(global::System.Guid id, global::System.Guid detailId, global::System.String refundSerialNo)
        {
            // A null refundSerialNo makes the factory throw at the third assignment, after ID and
            // DetailId are already set on the new object, so no instance is returned.
            PurchaseDetail2Refund purchaseDetail2Refund = new PurchaseDetail2Refund();
            purchaseDetail2Refund.ID = id;
            purchaseDetail2Refund.DetailId = detailId;
            purchaseDetail2Refund.RefundSerialNo = refundSerialNo;
            return purchaseDetail2Refund;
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
                // Skips the whole sequence for an unchanged ID. Reporting a change to a key
                // property of a tracked entity can throw even when the value is the same, because
                // ReportPropertyChanging receives only the property name.
                if (_ID != value)
                {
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
        public global::System.Guid DetailId
        {
            get
            {
                return _DetailId;
            }
            set
            {
                // DetailId is a plain column, not part of the key, so it has no guard and may be
                // changed on a tracked entity.
                OnDetailIdChanging(value);
                ReportPropertyChanging("DetailId");
                _DetailId = StructuralObject.SetValidValue(value, "DetailId");
                ReportPropertyChanged("DetailId");
                OnDetailIdChanged();
            }
        }
        private global::System.Guid _DetailId;
        partial void OnDetailIdChanging(global::System.Guid value);
        partial void OnDetailIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> PurchaseItemId
        {
            get
            {
                return _PurchaseItemId;
            }
            set
            {
                // PurchaseItemId is the only optional property here; the factory never sets it, so
                // it holds null until assigned.
                OnPurchaseItemIdChanging(value);
                ReportPropertyChanging("PurchaseItemId");
                _PurchaseItemId = StructuralObject.SetValidValue(value, "PurchaseItemId");
                ReportPropertyChanged("PurchaseItemId");
                OnPurchaseItemIdChanged();
            }
        }
        private Nullable<global::System.Int64> _PurchaseItemId;
        partial void OnPurchaseItemIdChanging(Nullable<global::System.Int64> value);
        partial void OnPurchaseItemIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RefundSerialNo
        {
            get
            {
                return _RefundSerialNo;
            }
            set
            {
                OnRefundSerialNoChanging(value);
                ReportPropertyChanging("RefundSerialNo");
                // The false argument makes SetValidValue throw a ConstraintException on null. By
                // then OnRefundSerialNoChanging and ReportPropertyChanging have already run, yet
                // the field keeps its previous value, and ReportPropertyChanged and
                // OnRefundSerialNoChanged are skipped.
                _RefundSerialNo = StructuralObject.SetValidValue(value, false, "RefundSerialNo");
                ReportPropertyChanged("RefundSerialNo");
                OnRefundSerialNoChanged();
            }
        }
        private global::System.String _RefundSerialNo;
        partial void OnRefundSerialNoChanging(global::System.String value);
        partial void OnRefundSerialNoChanged();

        #endregion

    }
}
