/*
 * Maps a row, keyed by the Guid ID, that links a purchase order number to a finance amount Guid
 * and a record Guid. It also carries an operator number with an optional name, an optional time, a
 * type number and an optional purchase amount. The factory sets the six non-nullable properties,
 * while OperationByName, OperationTime and PurchaseAmount stay null until assigned. Every setter
 * runs a Changing hook, ReportPropertyChanging, StructuralObject.SetValidValue,
 * ReportPropertyChanged and a Changed hook, so the ObjectContext change tracker and
 * property-change listeners observe each write. Serialization is enabled both through Serializable
 * and through a reference-preserving data contract.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="PurchaseOrder2FinanceOperations")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PurchaseOrder2FinanceOperations : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new PurchaseOrder2FinanceOperations object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="financeAmountId">Initial value of the FinanceAmountId property.</param>
        /// <param name="operationById">Initial value of the OperationById property.</param>
        /// <param name="operationTypeId">Initial value of the OperationTypeId property.</param>
        /// <param name="purchaseOrderId">Initial value of the PurchaseOrderId property.</param>
        /// <param name="recordId">Initial value of the RecordId property.</param>
        public static PurchaseOrder2FinanceOperations CreatePurchaseOrder2FinanceOperations(global::System.Guid id, global::System.Guid financeAmountId, global::System.Int64 operationById, global::System.Int32 operationTypeId, global::System.Int64 purchaseOrderId, global::System.Guid recordId)
        {
            // Assignments run in parameter order through the setters. Six hook pairs and six
            // notification pairs therefore fire on a freshly constructed object before any context
            // has attached it.
            PurchaseOrder2FinanceOperations purchaseOrder2FinanceOperations = new PurchaseOrder2FinanceOperations();
            purchaseOrder2FinanceOperations.ID = id;
            purchaseOrder2FinanceOperations.FinanceAmountId = financeAmountId;
            purchaseOrder2FinanceOperations.OperationById = operationById;
            purchaseOrder2FinanceOperations.OperationTypeId = operationTypeId;
            purchaseOrder2FinanceOperations.PurchaseOrderId = purchaseOrderId;
            purchaseOrder2FinanceOperations.RecordId = recordId;
            return purchaseOrder2FinanceOperations;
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
                // The equality check keeps a write of the current ID from reaching
                // ReportPropertyChanging. For a key property of a tracked entity that call can
                // throw regardless of the value, since it carries no value.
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
        public global::System.Guid FinanceAmountId
        {
            get
            {
                return _FinanceAmountId;
            }
            set
            {
                // FinanceAmountId is a required Guid but not a key, so it has no equality check,
                // and every write, even of the same value, is reported.
                OnFinanceAmountIdChanging(value);
                ReportPropertyChanging("FinanceAmountId");
                _FinanceAmountId = StructuralObject.SetValidValue(value, "FinanceAmountId");
                ReportPropertyChanged("FinanceAmountId");
                OnFinanceAmountIdChanged();
            }
        }
        private global::System.Guid _FinanceAmountId;
        partial void OnFinanceAmountIdChanging(global::System.Guid value);
        partial void OnFinanceAmountIdChanged();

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
                // OperationById is stored as given, with no check against any other data.
                // OperationByName is a separate column that this setter leaves untouched.
                OnOperationByIdChanging(value);
                ReportPropertyChanging("OperationById");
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
                // The true argument lets null through, matching IsNullable=true, so a name can be
                // absent while OperationById, a non-nullable Int64, always holds a number.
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
                // SetValidValue returns the DateTime as passed, so its Kind and time of day are
                // kept. Nothing here fills in a current time, so the value stays null unless
                // assigned.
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
        public global::System.Int32 OperationTypeId
        {
            get
            {
                return _OperationTypeId;
            }
            set
            {
                // OperationTypeId accepts any Int32. No list of allowed types is checked here, so
                // a value such as 99 is stored as readily as any other.
                OnOperationTypeIdChanging(value);
                ReportPropertyChanging("OperationTypeId");
                _OperationTypeId = StructuralObject.SetValidValue(value, "OperationTypeId");
                ReportPropertyChanged("OperationTypeId");
                OnOperationTypeIdChanged();
            }
        }
        private global::System.Int32 _OperationTypeId;
        partial void OnOperationTypeIdChanging(global::System.Int32 value);
        partial void OnOperationTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PurchaseAmount
        {
            get
            {
                return _PurchaseAmount;
            }
            set
            {
                // PurchaseAmount is optional and separate from the FinanceAmountId link; nothing
                // here derives one from the other or checks the sign.
                OnPurchaseAmountChanging(value);
                ReportPropertyChanging("PurchaseAmount");
                _PurchaseAmount = StructuralObject.SetValidValue(value, "PurchaseAmount");
                ReportPropertyChanged("PurchaseAmount");
                OnPurchaseAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _PurchaseAmount;
        partial void OnPurchaseAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnPurchaseAmountChanged();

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
                // PurchaseOrderId is a required Int64 supplied by the factory. It has no equality
                // guard, so reassigning the same order number still raises both notifications.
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
        public global::System.Guid RecordId
        {
            get
            {
                return _RecordId;
            }
            set
            {
                // RecordId is a required Guid that is not the key, so it can be rewritten on a
                // tracked entity without affecting the entity key held in ID.
                OnRecordIdChanging(value);
                ReportPropertyChanging("RecordId");
                _RecordId = StructuralObject.SetValidValue(value, "RecordId");
                ReportPropertyChanged("RecordId");
                OnRecordIdChanged();
            }
        }
        private global::System.Guid _RecordId;
        partial void OnRecordIdChanging(global::System.Guid value);
        partial void OnRecordIdChanged();

        #endregion

    }
}
