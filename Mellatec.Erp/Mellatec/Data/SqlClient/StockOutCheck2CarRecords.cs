/*
 * Defines a StockOutCheck2CarRecords row as an Entity Framework entity, keyed by a Byte ID and
 * holding a required CardRecordId Guid and an optional CheckUniqueId Guid. The factory sets only
 * ID and CardRecordId, so CheckUniqueId starts as null. Each setter raises the tracker's change
 * reports around a SetValidValue call.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="StockOutCheck2CarRecords")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class StockOutCheck2CarRecords : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new StockOutCheck2CarRecords object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="cardRecordId">Initial value of the CardRecordId property.</param>
        public static StockOutCheck2CarRecords CreateStockOutCheck2CarRecords(global::System.Byte id, global::System.Guid cardRecordId)
        {
            // CheckUniqueId is not a parameter, so the returned object has no check id until one
            // is assigned.
            StockOutCheck2CarRecords stockOutCheck2CarRecords = new StockOutCheck2CarRecords();
            stockOutCheck2CarRecords.ID = id;
            stockOutCheck2CarRecords.CardRecordId = cardRecordId;
            return stockOutCheck2CarRecords;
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
                // A Byte key limits the table to 256 distinct IDs. Assigning the same value is
                // skipped, so it never reports a key change.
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
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid CardRecordId
        {
            get
            {
                return _CardRecordId;
            }
            set
            {
                OnCardRecordIdChanging(value);
                ReportPropertyChanging("CardRecordId");
                // A required Guid always holds some value, because Guid cannot be null. It is
                // reported as changed on every assignment, even a repeated one.
                _CardRecordId = StructuralObject.SetValidValue(value, "CardRecordId");
                ReportPropertyChanged("CardRecordId");
                OnCardRecordIdChanged();
            }
        }
        private global::System.Guid _CardRecordId;
        partial void OnCardRecordIdChanging(global::System.Guid value);
        partial void OnCardRecordIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> CheckUniqueId
        {
            get
            {
                return _CheckUniqueId;
            }
            set
            {
                OnCheckUniqueIdChanging(value);
                ReportPropertyChanging("CheckUniqueId");
                // A nullable Guid, so HasValue tells whether a check id has been set;
                // SetValidValue passes null through unchanged.
                _CheckUniqueId = StructuralObject.SetValidValue(value, "CheckUniqueId");
                ReportPropertyChanged("CheckUniqueId");
                OnCheckUniqueIdChanged();
            }
        }
        private Nullable<global::System.Guid> _CheckUniqueId;
        partial void OnCheckUniqueIdChanging(Nullable<global::System.Guid> value);
        partial void OnCheckUniqueIdChanged();

        #endregion

    }
}
