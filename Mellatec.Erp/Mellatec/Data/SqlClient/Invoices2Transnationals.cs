/*
 * Represents one row linking an invoice, by its Guid InvoiceId, to a record identified by an Int64
 * TransnationalId, as an Entity Framework EntityObject. The key is the row's own Guid UniqueId, so
 * the same InvoiceId and TransnationalId pair may appear in more than one row as far as this class
 * is concerned. The setters share the Invoice pattern: hook, ReportPropertyChanging,
 * SetValidValue, ReportPropertyChanged, hook. Only the key setter checks equality first.
 * CreateInvoices2Transnationals fills all three non-nullable values on a new, detached instance.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Invoices2Transnationals")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Invoices2Transnationals : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Invoices2Transnationals object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="invoiceId">Initial value of the InvoiceId property.</param>
        /// <param name="transnationalId">Initial value of the TransnationalId property.</param>
        public static Invoices2Transnationals CreateInvoices2Transnationals(global::System.Guid uniqueId, global::System.Guid invoiceId, global::System.Int64 transnationalId)
        {
            // Both Guid arguments share a type, so swapping uniqueId and invoiceId compiles
            // without error. The parameter order above is the only guard against mixing them up.
            Invoices2Transnationals invoices2Transnationals = new Invoices2Transnationals();
            invoices2Transnationals.UniqueId = uniqueId;
            invoices2Transnationals.InvoiceId = invoiceId;
            invoices2Transnationals.TransnationalId = transnationalId;
            return invoices2Transnationals;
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
                // An unchanged key returns early without touching the tracker. A different value
                // goes through the full sequence, which the tracker rejects for a tracked entity's
                // key.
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
        public global::System.Guid InvoiceId
        {
            get
            {
                return _InvoiceId;
            }
            set
            {
                // Assigning InvoiceId always reports a change, even when the value is the same. It
                // matches rows to Invoice.InvoiceId by value.
                OnInvoiceIdChanging(value);
                ReportPropertyChanging("InvoiceId");
                _InvoiceId = StructuralObject.SetValidValue(value, "InvoiceId");
                ReportPropertyChanged("InvoiceId");
                OnInvoiceIdChanged();
            }
        }
        private global::System.Guid _InvoiceId;
        partial void OnInvoiceIdChanging(global::System.Guid value);
        partial void OnInvoiceIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 TransnationalId
        {
            get
            {
                return _TransnationalId;
            }
            set
            {
                // TransnationalId is an Int64, and SetValidValue returns it as given; this setter
                // checks no range or sign.
                OnTransnationalIdChanging(value);
                ReportPropertyChanging("TransnationalId");
                _TransnationalId = StructuralObject.SetValidValue(value, "TransnationalId");
                ReportPropertyChanged("TransnationalId");
                OnTransnationalIdChanged();
            }
        }
        private global::System.Int64 _TransnationalId;
        partial void OnTransnationalIdChanging(global::System.Int64 value);
        partial void OnTransnationalIdChanged();

        #endregion

    }
}
