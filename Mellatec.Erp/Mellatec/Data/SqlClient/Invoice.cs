/*
 * Represents one Invoice row as an Entity Framework EntityObject, so an ObjectContext can track
 * and save its columns. Each column is a private field behind a property whose setter runs the
 * same steps: an optional partial hook, a report to the change tracker, validation through
 * StructuralObject.SetValidValue, a second report, and a second hook. CreateInvoice builds a
 * detached instance by running every non-nullable setter once, so the same checks apply to it as
 * to later edits. InvoiceId is the entity key, and only its setter skips the work when the new
 * value equals the old one. The attributes tie the class to the conceptual entity Invoice in
 * PelbeRex_DevelopeModel and let it be serialized both as a binary-serializable type and as a data
 * contract that preserves object references.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Invoice")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Invoice : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Invoice object.
        /// </summary>
        /// <param name="invoiceId">Initial value of the InvoiceId property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="printedById">Initial value of the PrintedById property.</param>
        /// <param name="totalFreightAmount">Initial value of the TotalFreightAmount property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        public static Invoice CreateInvoice(global::System.Guid invoiceId, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Byte deletionStateCode, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Int64 printedById, global::System.Decimal totalFreightAmount, global::System.Guid uniqueId, global::System.Int32 warehouseId)
        {
            // Starts from a default instance: Guids, numbers and dates hold their type defaults,
            // and every string, including the nullable ones, stays null until it is set.
            Invoice invoice = new Invoice();
            // Assigning through the properties rather than the fields sends each value through
            // SetValidValue and the partial hooks. No context tracks this object yet, so the
            // change reports reach only event listeners.
            invoice.InvoiceId = invoiceId;
            invoice.CreatedById = createdById;
            // A null createdByName makes this setter throw, because CreatedByName is declared
            // non-nullable; the same holds for modifiedByName below.
            invoice.CreatedByName = createdByName;
            invoice.CreatedOn = createdOn;
            // DeletionStateCode is a Byte, so only 0 to 255 fit. This method gives the number no
            // meaning of its own and stores whatever the caller passes.
            invoice.DeletionStateCode = deletionStateCode;
            invoice.ModifiedById = modifiedById;
            invoice.ModifiedByName = modifiedByName;
            invoice.ModifiedOn = modifiedOn;
            // PrintedById must be supplied here. PrintedOn and PrintedByName are nullable and stay
            // null after this call.
            invoice.PrintedById = printedById;
            invoice.TotalFreightAmount = totalFreightAmount;
            // UniqueId is a second Guid beside the InvoiceId key. Nothing here ties the two values
            // together, so the caller chooses both.
            invoice.UniqueId = uniqueId;
            invoice.WarehouseId = warehouseId;
            // The instance comes back detached. The caller has to add it to a context before a
            // save can include it.
            return invoice;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid InvoiceId
        {
            get
            {
                return _InvoiceId;
            }
            set
            {
                // Only the key setter checks equality first. Reassigning the same key returns
                // without touching the tracker, which rejects changes to the key members of a
                // tracked entity. A different value still goes through the full report sequence.
                if (_InvoiceId != value)
                {
                    // The order matters. The Changing hook and ReportPropertyChanging run before
                    // the field is written, so listeners and the tracker still see the old value.
                    // ReportPropertyChanged and the Changed hook run afterwards, so they see the
                    // new value.
                    OnInvoiceIdChanging(value);
                    ReportPropertyChanging("InvoiceId");
                    // For a Guid, SetValidValue hands the value back unchanged; the call keeps
                    // every property on the same validation path.
                    _InvoiceId = StructuralObject.SetValidValue(value, "InvoiceId");
                    ReportPropertyChanged("InvoiceId");
                    OnInvoiceIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key. In this class it is written only through the setter
        /// above, so every key change is reported.
        /// </summary>
        private global::System.Guid _InvoiceId;
        /// <summary>
        /// Partial hook declarations. If no other part of this partial class supplies a body, C#
        /// drops the calls, so they cost nothing. A body in OnInvoiceIdChanging can inspect the
        /// incoming value before it is stored.
        /// </summary>
        partial void OnInvoiceIdChanging(global::System.Guid value);
        partial void OnInvoiceIdChanged();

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
                // Unlike the key, this setter has no equality check. Assigning the current value
                // still runs both hooks and both reports.
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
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
                // Passing false marks the string as required, so SetValidValue throws a
                // ConstraintException on null. By then the Changing hook and
                // ReportPropertyChanging have already run, but the field keeps its old value.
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
                // For a DateTime the value passes through unchanged; this setter applies no range
                // check of its own.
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
        public global::System.String CurrencyCode
        {
            get
            {
                return _CurrencyCode;
            }
            set
            {
                OnCurrencyCodeChanging(value);
                ReportPropertyChanging("CurrencyCode");
                // Passing true lets null through, so CurrencyCode can be cleared. No length or
                // format check is made here.
                _CurrencyCode = StructuralObject.SetValidValue(value, true, "CurrencyCode");
                ReportPropertyChanged("CurrencyCode");
                OnCurrencyCodeChanged();
            }
        }
        private global::System.String _CurrencyCode;
        partial void OnCurrencyCodeChanging(global::System.String value);
        partial void OnCurrencyCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CustomerCode
        {
            get
            {
                return _CustomerCode;
            }
            set
            {
                OnCustomerCodeChanging(value);
                ReportPropertyChanging("CustomerCode");
                // Nullable like CurrencyCode, so assigning null clears it without an exception.
                _CustomerCode = StructuralObject.SetValidValue(value, true, "CustomerCode");
                ReportPropertyChanged("CustomerCode");
                OnCustomerCodeChanged();
            }
        }
        private global::System.String _CustomerCode;
        partial void OnCustomerCodeChanging(global::System.String value);
        partial void OnCustomerCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // A Byte passes straight through. An integer above 255 fails at the caller's cast
                // before it ever reaches this setter.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private global::System.Byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
        partial void OnDeletionStateCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String InvoiceNo
        {
            get
            {
                return _InvoiceNo;
            }
            set
            {
                OnInvoiceNoChanging(value);
                ReportPropertyChanging("InvoiceNo");
                // InvoiceNo is nullable, so an Invoice object can exist without one. Nothing in
                // this class enforces that numbers are unique.
                _InvoiceNo = StructuralObject.SetValidValue(value, true, "InvoiceNo");
                ReportPropertyChanged("InvoiceNo");
                OnInvoiceNoChanged();
            }
        }
        private global::System.String _InvoiceNo;
        partial void OnInvoiceNoChanging(global::System.String value);
        partial void OnInvoiceNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                // This setter does not update ModifiedOn or ModifiedByName. Callers keep the three
                // fields in step by assigning each one.
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private global::System.Int64 _ModifiedById;
        partial void OnModifiedByIdChanging(global::System.Int64 value);
        partial void OnModifiedByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                OnModifiedByNameChanging(value);
                ReportPropertyChanging("ModifiedByName");
                // Required like CreatedByName. A null value throws after the Changing report has
                // already been raised.
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
                OnModifiedByNameChanged();
            }
        }
        private global::System.String _ModifiedByName;
        partial void OnModifiedByNameChanging(global::System.String value);
        partial void OnModifiedByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // ModifiedOn changes only when a caller assigns it. No setter in this class
                // refreshes it.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 PrintedById
        {
            get
            {
                return _PrintedById;
            }
            set
            {
                OnPrintedByIdChanging(value);
                ReportPropertyChanging("PrintedById");
                // PrintedById is an Int64 and never null, so it always holds some number, even
                // while PrintedOn is null.
                _PrintedById = StructuralObject.SetValidValue(value, "PrintedById");
                ReportPropertyChanged("PrintedById");
                OnPrintedByIdChanged();
            }
        }
        private global::System.Int64 _PrintedById;
        partial void OnPrintedByIdChanging(global::System.Int64 value);
        partial void OnPrintedByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PrintedByName
        {
            get
            {
                return _PrintedByName;
            }
            set
            {
                OnPrintedByNameChanging(value);
                ReportPropertyChanging("PrintedByName");
                _PrintedByName = StructuralObject.SetValidValue(value, true, "PrintedByName");
                ReportPropertyChanged("PrintedByName");
                OnPrintedByNameChanged();
            }
        }
        private global::System.String _PrintedByName;
        partial void OnPrintedByNameChanging(global::System.String value);
        partial void OnPrintedByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> PrintedOn
        {
            get
            {
                return _PrintedOn;
            }
            set
            {
                OnPrintedOnChanging(value);
                ReportPropertyChanging("PrintedOn");
                // The Nullable<DateTime> overload accepts null, which clears PrintedOn.
                _PrintedOn = StructuralObject.SetValidValue(value, "PrintedOn");
                ReportPropertyChanged("PrintedOn");
                OnPrintedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _PrintedOn;
        partial void OnPrintedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnPrintedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                // Remark is nullable, and this setter applies no length limit.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TotalFreightAmount
        {
            get
            {
                return _TotalFreightAmount;
            }
            set
            {
                OnTotalFreightAmountChanging(value);
                ReportPropertyChanging("TotalFreightAmount");
                // The Decimal passes through unchanged. The setter neither rounds nor rejects
                // negative amounts, so scale and sign are up to the caller.
                _TotalFreightAmount = StructuralObject.SetValidValue(value, "TotalFreightAmount");
                ReportPropertyChanged("TotalFreightAmount");
                OnTotalFreightAmountChanged();
            }
        }
        private global::System.Decimal _TotalFreightAmount;
        partial void OnTotalFreightAmountChanging(global::System.Decimal value);
        partial void OnTotalFreightAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // UniqueId is not part of the entity key. Its setter has no equality guard, and a
                // tracked entity can change it like any other column.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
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
                // WarehouseId is an Int32, unlike the Int64 user ids above. Nothing here checks
                // that the value refers to an existing row.
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
                OnWarehouseIdChanged();
            }
        }
        private global::System.Int32 _WarehouseId;
        partial void OnWarehouseIdChanging(global::System.Int32 value);
        partial void OnWarehouseIdChanged();

        #endregion

    }
}
