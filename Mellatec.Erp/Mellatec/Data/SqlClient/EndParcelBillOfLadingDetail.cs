/*
 * Holds one record of an Entity Framework model entity as an EntityObject that an object context
 * can track: a single-byte key ID and two required integers, BigBagID and BillOfLadingId.
 * CreateEndParcelBillOfLadingDetail fills a new instance through the public setters, so initial
 * values take the same path as later edits. That path is an optional partial Changing hook,
 * ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged, then the Changed
 * hook. Only the key setter skips all of this when the value is unchanged.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="EndParcelBillOfLadingDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EndParcelBillOfLadingDetail : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new EndParcelBillOfLadingDetail object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="bigBagID">Initial value of the BigBagID property.</param>
        /// <param name="billOfLadingId">Initial value of the BillOfLadingId property.</param>
        public static EndParcelBillOfLadingDetail CreateEndParcelBillOfLadingDetail(global::System.Byte id, global::System.Int32 bigBagID, global::System.Int32 billOfLadingId)
        {
            EndParcelBillOfLadingDetail endParcelBillOfLadingDetail = new EndParcelBillOfLadingDetail();
            // A new instance starts with _ID at 0, so a call with id 0 hits the setter's equality
            // guard and runs no ID hook or change report, while id 7 runs the full chain.
            endParcelBillOfLadingDetail.ID = id;
            endParcelBillOfLadingDetail.BigBagID = bigBagID;
            endParcelBillOfLadingDetail.BillOfLadingId = billOfLadingId;
            return endParcelBillOfLadingDetail;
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
                // Reassigning the current key returns without any report, so copying the same
                // values back onto a tracked entity does not show the change tracker an edit to
                // its key.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // Byte limits the key to 0 through 255; a caller holding an int needs an
                    // explicit cast, and (byte)300 in an unchecked context becomes 44 before it
                    // reaches this setter.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Byte _ID;
        /// <summary>
        /// This hook has no body here; if no other part of the partial class implements it, the
        /// language removes the call.
        /// </summary>
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 BigBagID
        {
            get
            {
                return _BigBagID;
            }
            set
            {
                // Unlike ID, there is no equality check: writing the same BigBagID again still
                // calls both hooks and sends both change reports.
                OnBigBagIDChanging(value);
                ReportPropertyChanging("BigBagID");
                _BigBagID = StructuralObject.SetValidValue(value, "BigBagID");
                ReportPropertyChanged("BigBagID");
                OnBigBagIDChanged();
            }
        }
        private global::System.Int32 _BigBagID;
        partial void OnBigBagIDChanging(global::System.Int32 value);
        partial void OnBigBagIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 BillOfLadingId
        {
            get
            {
                return _BillOfLadingId;
            }
            set
            {
                OnBillOfLadingIdChanging(value);
                ReportPropertyChanging("BillOfLadingId");
                _BillOfLadingId = StructuralObject.SetValidValue(value, "BillOfLadingId");
                ReportPropertyChanged("BillOfLadingId");
                OnBillOfLadingIdChanged();
            }
        }
        /// <summary>
        /// Writing this field directly would bypass the hooks and change reports, so a tracking
        /// context would not see the edit.
        /// </summary>
        private global::System.Int32 _BillOfLadingId;
        partial void OnBillOfLadingIdChanging(global::System.Int32 value);
        partial void OnBillOfLadingIdChanged();

        #endregion

    }
}
