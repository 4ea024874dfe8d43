/*
 * Maps one purchase-order package row to an Entity Framework entity keyed by a byte ID, carrying
 * express company, purchase order and warehouse ids, a send time, a status text and an optional
 * express serial number. CreatePurchaseOrderPackage fills every non-nullable property through the
 * public setters, so a new object takes the same path as a later edit. Each setter runs its
 * changing hook, tells the EntityObject base the property is about to change, validates and stores
 * the value in its backing field, reports the change, then runs its changed hook. That pairing
 * keeps the context's change tracker and any property-change listeners in step with the fields.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="PurchaseOrderPackage")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PurchaseOrderPackage : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new PurchaseOrderPackage object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="expressCompanyId">Initial value of the ExpressCompanyId property.</param>
        /// <param name="purchaseOrderId">Initial value of the PurchaseOrderId property.</param>
        /// <param name="sentOn">Initial value of the SentOn property.</param>
        /// <param name="status">Initial value of the Status property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        public static PurchaseOrderPackage CreatePurchaseOrderPackage(global::System.Byte id, global::System.Int64 expressCompanyId, global::System.Int64 purchaseOrderId, global::System.DateTime sentOn, global::System.String status, global::System.Int32 warehouseId)
        {
            // Only the non-nullable properties are parameters, so ExpressSerialNumber stays null
            // until set. Each assignment goes through a setter, so a null status makes the Status
            // setter throw before the object is returned. Change notifications are raised even
            // though the object is still detached.
            PurchaseOrderPackage purchaseOrderPackage = new PurchaseOrderPackage();
            purchaseOrderPackage.ID = id;
            purchaseOrderPackage.ExpressCompanyId = expressCompanyId;
            purchaseOrderPackage.PurchaseOrderId = purchaseOrderId;
            purchaseOrderPackage.SentOn = sentOn;
            purchaseOrderPackage.Status = status;
            purchaseOrderPackage.WarehouseId = warehouseId;
            return purchaseOrderPackage;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only the key setter compares first, so assigning ID 3 over an existing 3 raises
                // no events. A different value reaches ReportPropertyChanging, where Entity
                // Framework refuses key changes on an entity that is already tracked as unchanged
                // or modified.
                if (_ID != value)
                {
                    // OnIDChanging sees the new value while _ID still holds the old one, and
                    // OnIDChanged runs after the store and notification. Under C# partial-method
                    // rules, a call to a hook with no body supplied does nothing.
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // For a byte, SetValidValue returns the value as given, and the type alone
                    // bounds ID to 0 through 255, so at most 256 distinct packages can be keyed.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// The getter reads this field directly, and the setter writes it only through
        /// SetValidValue between the two reports, so every change is announced.
        /// </summary>
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ExpressCompanyId
        {
            get
            {
                return _ExpressCompanyId;
            }
            set
            {
                // Non-key setters have no equality check. Assigning 7 when ExpressCompanyId is
                // already 7 still runs both hooks and reports a change, which the change tracker
                // can record as a modification of this column.
                OnExpressCompanyIdChanging(value);
                ReportPropertyChanging("ExpressCompanyId");
                _ExpressCompanyId = StructuralObject.SetValidValue(value, "ExpressCompanyId");
                ReportPropertyChanged("ExpressCompanyId");
                OnExpressCompanyIdChanged();
            }
        }
        private global::System.Int64 _ExpressCompanyId;
        partial void OnExpressCompanyIdChanging(global::System.Int64 value);
        partial void OnExpressCompanyIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ExpressSerialNumber
        {
            get
            {
                return _ExpressSerialNumber;
            }
            set
            {
                OnExpressSerialNumberChanging(value);
                ReportPropertyChanging("ExpressSerialNumber");
                // The true argument permits null, matching IsNullable=true, so clearing the serial
                // number by assigning null is accepted and stored.
                _ExpressSerialNumber = StructuralObject.SetValidValue(value, true, "ExpressSerialNumber");
                ReportPropertyChanged("ExpressSerialNumber");
                OnExpressSerialNumberChanged();
            }
        }
        private global::System.String _ExpressSerialNumber;
        partial void OnExpressSerialNumberChanging(global::System.String value);
        partial void OnExpressSerialNumberChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 PurchaseOrderId
        {
            get
            {
                return _PurchaseOrderId;
            }
            set
            {
                OnPurchaseOrderIdChanging(value);
                ReportPropertyChanging("PurchaseOrderId");
                _PurchaseOrderId = StructuralObject.SetValidValue(value, "PurchaseOrderId");
                ReportPropertyChanged("PurchaseOrderId");
                OnPurchaseOrderIdChanged();
            }
        }
        private global::System.Int64 _PurchaseOrderId;
        partial void OnPurchaseOrderIdChanging(global::System.Int64 value);
        partial void OnPurchaseOrderIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime SentOn
        {
            get
            {
                return _SentOn;
            }
            set
            {
                OnSentOnChanging(value);
                ReportPropertyChanging("SentOn");
                _SentOn = StructuralObject.SetValidValue(value, "SentOn");
                ReportPropertyChanged("SentOn");
                OnSentOnChanged();
            }
        }
        private global::System.DateTime _SentOn;
        partial void OnSentOnChanging(global::System.DateTime value);
        partial void OnSentOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Status
        {
            get
            {
                return _Status;
            }
            set
            {
                OnStatusChanging(value);
                ReportPropertyChanging("Status");
                // The false argument makes SetValidValue reject null. By then the changing hook
                // and ReportPropertyChanging have already run, but the throw leaves _Status
                // holding its previous value and skips the changed report and hook.
                _Status = StructuralObject.SetValidValue(value, false, "Status");
                ReportPropertyChanged("Status");
                OnStatusChanged();
            }
        }
        private global::System.String _Status;
        partial void OnStatusChanging(global::System.String value);
        partial void OnStatusChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                OnWarehouseIdChanging(value);
                ReportPropertyChanging("WarehouseId");
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
                OnWarehouseIdChanged();
            }
        }
        /// <summary>
        /// WarehouseId is held as Int32, so unlike the Int64 company and order ids it cannot hold
        /// values above 2,147,483,647.
        /// </summary>
        private global::System.Int32 _WarehouseId;
        partial void OnWarehouseIdChanging(global::System.Int32 value);
        partial void OnWarehouseIdChanged();

        #endregion

    }
}
