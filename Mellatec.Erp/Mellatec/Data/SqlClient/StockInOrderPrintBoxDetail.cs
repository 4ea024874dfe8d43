/*
 * Represents a StockInOrderPrintBoxDetail record as an Entity Framework entity keyed by a Guid,
 * holding serial numbers, box and collect numbers, and the name of its creator and when it was
 * created. The static factory fills the key and the three members the model marks non-nullable.
 * Every property setter then runs one fixed sequence: a partial Changing hook,
 * ReportPropertyChanging so the inherited change tracking sees the old value,
 * StructuralObject.SetValidValue to check nullability and store, ReportPropertyChanged, and a
 * partial Changed hook. Only the key setter skips that sequence when the value is unchanged. The
 * DataContract with IsReference set keeps an instance reached twice in a serialized graph as one
 * reference.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="StockInOrderPrintBoxDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class StockInOrderPrintBoxDetail : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new StockInOrderPrintBoxDetail object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="stockInSerialNo">Initial value of the StockInSerialNo property.</param>
        public static StockInOrderPrintBoxDetail CreateStockInOrderPrintBoxDetail(global::System.Guid uniqueId, global::System.String createdByName, global::System.DateTime createdOn, global::System.String stockInSerialNo)
        {
            // Each assignment goes through its property setter, so a null createdByName or
            // stockInSerialNo makes SetValidValue throw a ConstraintException and no object is
            // returned. BoxSerialNo, PringBoxNo and PrintCollectNo are left null.
            StockInOrderPrintBoxDetail stockInOrderPrintBoxDetail = new StockInOrderPrintBoxDetail();
            stockInOrderPrintBoxDetail.UniqueId = uniqueId;
            stockInOrderPrintBoxDetail.CreatedByName = createdByName;
            stockInOrderPrintBoxDetail.CreatedOn = createdOn;
            stockInOrderPrintBoxDetail.StockInSerialNo = stockInSerialNo;
            return stockInOrderPrintBoxDetail;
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
                // Assigning the key value it already holds does nothing: no hooks and no reports.
                // This matters because Entity Framework refuses a reported change to a key member
                // of an entity it tracks as unchanged or modified, so only a real key change
                // reaches it.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    // Sent before the field is written so the tracker can keep the current value
                    // as the original. It is always paired with the ReportPropertyChanged that
                    // follows the write.
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        /// <summary>
        /// Hooks for other parts of this partial class. When no part gives one a body, the language
        /// drops the call and its argument, leaving only the reports and the write.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BoxSerialNo
        {
            get
            {
                return _BoxSerialNo;
            }
            set
            {
                // Unlike the key, this setter has no equality check, so assigning the same string
                // again still runs both hooks and both change reports.
                OnBoxSerialNoChanging(value);
                ReportPropertyChanging("BoxSerialNo");
                // The true argument declares the member nullable, so null is stored as given
                // instead of being rejected.
                _BoxSerialNo = StructuralObject.SetValidValue(value, true, "BoxSerialNo");
                ReportPropertyChanged("BoxSerialNo");
                OnBoxSerialNoChanged();
            }
        }
        private global::System.String _BoxSerialNo;
        partial void OnBoxSerialNoChanging(global::System.String value);
        partial void OnBoxSerialNoChanged();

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
                // The false argument makes SetValidValue throw a ConstraintException on null. By
                // then ReportPropertyChanging has already run, but the field keeps its old value.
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
                // A DateTime cannot be null, so SetValidValue has nothing to reject and stores the
                // value, including its Kind, as passed.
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
        public global::System.String PringBoxNo
        {
            get
            {
                return _PringBoxNo;
            }
            set
            {
                OnPringBoxNoChanging(value);
                ReportPropertyChanging("PringBoxNo");
                // PringBoxNo is nullable like BoxSerialNo, so neither the factory nor this setter
                // requires a value for it.
                _PringBoxNo = StructuralObject.SetValidValue(value, true, "PringBoxNo");
                ReportPropertyChanged("PringBoxNo");
                OnPringBoxNoChanged();
            }
        }
        private global::System.String _PringBoxNo;
        partial void OnPringBoxNoChanging(global::System.String value);
        partial void OnPringBoxNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PrintCollectNo
        {
            get
            {
                return _PrintCollectNo;
            }
            set
            {
                OnPrintCollectNoChanging(value);
                ReportPropertyChanging("PrintCollectNo");
                // PrintCollectNo accepts null too; nothing here ties it to PringBoxNo or checks
                // its format.
                _PrintCollectNo = StructuralObject.SetValidValue(value, true, "PrintCollectNo");
                ReportPropertyChanged("PrintCollectNo");
                OnPrintCollectNoChanged();
            }
        }
        private global::System.String _PrintCollectNo;
        partial void OnPrintCollectNoChanging(global::System.String value);
        partial void OnPrintCollectNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String StockInSerialNo
        {
            get
            {
                return _StockInSerialNo;
            }
            set
            {
                OnStockInSerialNoChanging(value);
                ReportPropertyChanging("StockInSerialNo");
                // Rejects null, matching the factory's required stockInSerialNo parameter; only
                // null is checked here.
                _StockInSerialNo = StructuralObject.SetValidValue(value, false, "StockInSerialNo");
                ReportPropertyChanged("StockInSerialNo");
                OnStockInSerialNoChanged();
            }
        }
        private global::System.String _StockInSerialNo;
        partial void OnStockInSerialNoChanging(global::System.String value);
        partial void OnStockInSerialNoChanged();

        #endregion

    }
}
