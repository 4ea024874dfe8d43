/*
 * Holds an import record row as an Entity Framework EntityObject keyed by a GUID. It carries a
 * consume flag, an optional failure reason, and collection, box and product details with weights
 * and a box count. CreateTemuImportRecord only needs the key and ConsumeStatus, so the other three
 * non-nullable members, CollectionWeight, BoxNum and BoxWeight, are zero on a factory-built object
 * until they are set. Every setter follows the same order: a partial OnXChanging hook,
 * ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged and an OnXChanged
 * hook. Only the key setter skips that order when the value is unchanged.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="TemuImportRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TemuImportRecord : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new TemuImportRecord object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="consumeStatus">Initial value of the ConsumeStatus property.</param>
        public static TemuImportRecord CreateTemuImportRecord(global::System.Guid uniqueId, global::System.Boolean consumeStatus)
        {
            // The factory assigns through the setters, so both values raise change notifications
            // on the new object. The five nullable strings are left null.
            TemuImportRecord temuImportRecord = new TemuImportRecord();
            // Setting UniqueId first gives the record its key before ConsumeStatus is assigned.
            // The key setter's guard runs the notifications only when the GUID differs from the
            // one already held.
            temuImportRecord.UniqueId = uniqueId;
            temuImportRecord.ConsumeStatus = consumeStatus;
            return temuImportRecord;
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
                // The key setter checks for equality before notifying, because the change tracker
                // can refuse a key edit on an attached record. Writing the same GUID back
                // therefore changes nothing.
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
        /// <summary>
        /// Fields change only through the setters. Writing them directly would skip
        /// ReportPropertyChanging and ReportPropertyChanged, so the change tracker would not see
        /// the edit.
        /// </summary>
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CollectionNo
        {
            get
            {
                return _CollectionNo;
            }
            set
            {
                OnCollectionNoChanging(value);
                ReportPropertyChanging("CollectionNo");
                // CollectionNo is optional text, and no code here links it to CollectionWeight, so
                // either can be set without the other.
                _CollectionNo = StructuralObject.SetValidValue(value, true, "CollectionNo");
                ReportPropertyChanged("CollectionNo");
                OnCollectionNoChanged();
            }
        }
        private global::System.String _CollectionNo;
        partial void OnCollectionNoChanging(global::System.String value);
        partial void OnCollectionNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ConsumeStatus
        {
            get
            {
                return _ConsumeStatus;
            }
            set
            {
                // ConsumeStatus has no equality guard. Setting it to true on a record that is
                // already true still reports a change and calls both partial hooks.
                OnConsumeStatusChanging(value);
                ReportPropertyChanging("ConsumeStatus");
                _ConsumeStatus = StructuralObject.SetValidValue(value, "ConsumeStatus");
                ReportPropertyChanged("ConsumeStatus");
                OnConsumeStatusChanged();
            }
        }
        private global::System.Boolean _ConsumeStatus;
        partial void OnConsumeStatusChanging(global::System.Boolean value);
        partial void OnConsumeStatusChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UnSuccessReason
        {
            get
            {
                return _UnSuccessReason;
            }
            set
            {
                OnUnSuccessReasonChanging(value);
                ReportPropertyChanging("UnSuccessReason");
                // UnSuccessReason is nullable and has no length or content check in this class.
                // Nothing here ties it to ConsumeStatus, so a record can hold a reason whatever
                // its flag says.
                _UnSuccessReason = StructuralObject.SetValidValue(value, true, "UnSuccessReason");
                ReportPropertyChanged("UnSuccessReason");
                OnUnSuccessReasonChanged();
            }
        }
        private global::System.String _UnSuccessReason;
        partial void OnUnSuccessReasonChanging(global::System.String value);
        partial void OnUnSuccessReasonChanged();

        /// <summary>
        /// The box the imported Temu parcel is in (029's DealTemuMessageHelper makes an express order a box).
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
                OnBoxSerialNoChanging(value);
                ReportPropertyChanging("BoxSerialNo");
                _BoxSerialNo = StructuralObject.SetValidValue(value, true, "BoxSerialNo");
                ReportPropertyChanged("BoxSerialNo");
                OnBoxSerialNoChanged();
            }
        }
        private global::System.String _BoxSerialNo;
        partial void OnBoxSerialNoChanging(global::System.String value);
        partial void OnBoxSerialNoChanged();

        /// <summary>
        /// The collection's weight in grams.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CollectionWeight
        {
            get
            {
                return _CollectionWeight;
            }
            set
            {
                OnCollectionWeightChanging(value);
                ReportPropertyChanging("CollectionWeight");
                // Nothing in this setter checks the range, so a negative or zero weight is stored
                // as given. As a non-nullable value it reads 0 until assigned.
                _CollectionWeight = StructuralObject.SetValidValue(value, "CollectionWeight");
                ReportPropertyChanged("CollectionWeight");
                OnCollectionWeightChanged();
            }
        }
        private global::System.Decimal _CollectionWeight;
        partial void OnCollectionWeightChanging(global::System.Decimal value);
        partial void OnCollectionWeightChanged();

        /// <summary>
        /// How many boxes the record counts.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 BoxNum
        {
            get
            {
                return _BoxNum;
            }
            set
            {
                OnBoxNumChanging(value);
                ReportPropertyChanging("BoxNum");
                // BoxNum is a plain int, and no lower or upper bound is enforced here. A
                // factory-built record counts 0 boxes until this is set.
                _BoxNum = StructuralObject.SetValidValue(value, "BoxNum");
                ReportPropertyChanged("BoxNum");
                OnBoxNumChanged();
            }
        }
        private global::System.Int32 _BoxNum;
        partial void OnBoxNumChanging(global::System.Int32 value);
        partial void OnBoxNumChanged();

        /// <summary>
        /// The product of the imported Temu parcel.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ProductName
        {
            get
            {
                return _ProductName;
            }
            set
            {
                OnProductNameChanging(value);
                ReportPropertyChanging("ProductName");
                // ProductName, like the other nullable strings, passes through SetValidValue with
                // the true flag, so null is accepted.
                _ProductName = StructuralObject.SetValidValue(value, true, "ProductName");
                ReportPropertyChanged("ProductName");
                OnProductNameChanged();
            }
        }
        private global::System.String _ProductName;
        partial void OnProductNameChanging(global::System.String value);
        partial void OnProductNameChanged();

        /// <summary>
        /// The box's weight in grams.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal BoxWeight
        {
            get
            {
                return _BoxWeight;
            }
            set
            {
                OnBoxWeightChanging(value);
                ReportPropertyChanging("BoxWeight");
                // BoxWeight and CollectionWeight are independent decimals. The class does not
                // derive one from the other or from BoxNum, so BoxNum 3 with BoxWeight 500 does
                // not set CollectionWeight to 1500.
                _BoxWeight = StructuralObject.SetValidValue(value, "BoxWeight");
                ReportPropertyChanged("BoxWeight");
                OnBoxWeightChanged();
            }
        }
        private global::System.Decimal _BoxWeight;
        partial void OnBoxWeightChanging(global::System.Decimal value);
        partial void OnBoxWeightChanged();

        #endregion

    }
}
