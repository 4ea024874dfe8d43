/*
 * Represents one row linking an invoice to a stock notice, both identified by Guids, as an Entity
 * Framework EntityObject that an ObjectContext can track. The row's own Guid UniqueId is the
 * entity key, so the InvoiceId and NoticeId pair is not unique by anything in this class. Every
 * setter calls the Changing hook, reports the change, validates through SetValidValue, reports
 * again, and calls the Changed hook. Only UniqueId skips all of this when the value is unchanged.
 * CreateInvoices2StockNotices returns a detached instance with the three required values.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Invoices2StockNotices")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Invoices2StockNotices : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Invoices2StockNotices object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="invoiceId">Initial value of the InvoiceId property.</param>
        /// <param name="noticeId">Initial value of the NoticeId property.</param>
        public static Invoices2StockNotices CreateInvoices2StockNotices(global::System.Guid uniqueId, global::System.Guid invoiceId, global::System.Guid noticeId)
        {
            // All three values are Guids, so none can be null. The returned object must still be
            // added to a context before a save includes it.
            Invoices2StockNotices invoices2StockNotices = new Invoices2StockNotices();
            invoices2StockNotices.UniqueId = uniqueId;
            invoices2StockNotices.InvoiceId = invoiceId;
            invoices2StockNotices.NoticeId = noticeId;
            return invoices2StockNotices;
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
                // The equality guard keeps an unchanged key away from the tracker, which rejects
                // key changes on tracked entities.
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
                // No equality guard, so reassigning the same InvoiceId still reports a change. Its
                // Guid type matches Invoice.InvoiceId.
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
        public global::System.Guid NoticeId
        {
            get
            {
                return _NoticeId;
            }
            set
            {
                // NoticeId is a Guid, the same type as InvoiceId. Swapping the two arguments in
                // the factory compiles without error, so callers must pass them in the declared
                // order.
                OnNoticeIdChanging(value);
                ReportPropertyChanging("NoticeId");
                _NoticeId = StructuralObject.SetValidValue(value, "NoticeId");
                ReportPropertyChanged("NoticeId");
                OnNoticeIdChanged();
            }
        }
        private global::System.Guid _NoticeId;
        partial void OnNoticeIdChanging(global::System.Guid value);
        partial void OnNoticeIdChanged();

        #endregion

    }
}
