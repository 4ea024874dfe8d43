/*
 * Represents one row linking an invoice, identified by its Guid InvoiceId, to a box, identified by
 * its Int64 BoxId, as an Entity Framework EntityObject. The entity key is the row's own Guid
 * UniqueId, not the pair, so nothing in this class stops two rows from carrying the same InvoiceId
 * and BoxId. The setters follow the same sequence as in Invoice: Changing hook, tracker report,
 * SetValidValue, tracker report, Changed hook. Only the key setter has an equality guard.
 * CreateInvoices2Boxes returns a detached instance with all three required values set.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Invoices2Boxes")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Invoices2Boxes : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Invoices2Boxes object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="boxId">Initial value of the BoxId property.</param>
        /// <param name="invoiceId">Initial value of the InvoiceId property.</param>
        public static Invoices2Boxes CreateInvoices2Boxes(global::System.Guid uniqueId, global::System.Int64 boxId, global::System.Guid invoiceId)
        {
            // All three properties are non-nullable value types, so this factory has no null input
            // that could throw.
            Invoices2Boxes invoices2Boxes = new Invoices2Boxes();
            invoices2Boxes.UniqueId = uniqueId;
            invoices2Boxes.BoxId = boxId;
            invoices2Boxes.InvoiceId = invoiceId;
            return invoices2Boxes;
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
                // Same key guard as Invoice.InvoiceId. An unchanged UniqueId returns early, so the
                // tracker never sees an attempted key change.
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
                // There is no equality check here. Even an unchanged BoxId raises both reports and
                // both hooks.
                OnBoxIdChanging(value);
                ReportPropertyChanging("BoxId");
                _BoxId = StructuralObject.SetValidValue(value, "BoxId");
                ReportPropertyChanged("BoxId");
                OnBoxIdChanged();
            }
        }
        private global::System.Int64 _BoxId;
        partial void OnBoxIdChanging(global::System.Int64 value);
        partial void OnBoxIdChanged();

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
                // InvoiceId has the same Guid type as Invoice.InvoiceId. No navigation property is
                // declared in this part of the class, so rows are matched to invoices by value.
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

        #endregion

    }
}
