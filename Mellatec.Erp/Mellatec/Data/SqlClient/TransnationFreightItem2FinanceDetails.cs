/*
 * Maps an Entity Framework entity keyed by a Guid ID. It pairs a required CheckSerialNo and byte
 * FeeItem with optional Credit and Debit decimals, a CurrencyCode, a CollectUniqueId and an
 * OperationTime. Every setter brackets its write with ReportPropertyChanging and
 * ReportPropertyChanged so the context's change tracker captures the old and new values. Unlike
 * the partial entity classes beside it, this class is not partial and declares no Changing or
 * Changed hooks. The change notifications are therefore the only way an assignment is observed.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
    #region Entities
        
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="TransnationFreightItem2FinanceDetails")]
    [DataContractAttribute(IsReference=true)]
    public class TransnationFreightItem2FinanceDetails : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new TransnationFreightItem2FinanceDetails object.
        /// </summary>
        public static TransnationFreightItem2FinanceDetails CreateTransnationFreightItem2FinanceDetails(global::System.Guid id, global::System.String checkSerialNo, global::System.Byte feeItem)
        {
            // Only ID, CheckSerialNo and FeeItem are required; Credit, Debit, CurrencyCode,
            // CollectUniqueId and OperationTime stay null until set.
            TransnationFreightItem2FinanceDetails transnationFreightItem2FinanceDetails = new TransnationFreightItem2FinanceDetails();
            // Values are assigned through the properties, so each one is validated and reported. A
            // null checkSerialNo makes the factory itself fail on the next assignment, after ID
            // has already been set.
            transnationFreightItem2FinanceDetails.ID = id;
            transnationFreightItem2FinanceDetails.CheckSerialNo = checkSerialNo;
            transnationFreightItem2FinanceDetails.FeeItem = feeItem;
            return transnationFreightItem2FinanceDetails;
        }
        
        #endregion
        #region Primitive Properties

        /// <summary>
        /// EntityKeyProperty=true marks ID as the key the context uses to identify this row, and
        /// DataMember includes it in data-contract serialization.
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
                // ID is the entity key, so the setter only raises change events when the value
                // differs.
                if (_ID != value)
                {
                    // For an entity already tracked by a context, the framework refuses a change
                    // to a key property at this call. A new ID is therefore assigned before the
                    // object is attached.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Backing field for the key. The setter is its only writer, so every change goes through
        /// the equality check and the notifications.
        /// </summary>
        private global::System.Guid _ID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CheckSerialNo
        {
            get
            {
                return _CheckSerialNo;
            }
            set
            {
                // ReportPropertyChanging runs before the null check. When null is rejected, the
                // exception leaves after the changing notification but before
                // ReportPropertyChanged.
                ReportPropertyChanging("CheckSerialNo");
                // CheckSerialNo must not be null; SetValidValue throws when null is assigned.
                _CheckSerialNo = StructuralObject.SetValidValue(value, false, "CheckSerialNo");
                ReportPropertyChanged("CheckSerialNo");
            }
        }
        private global::System.String _CheckSerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> CollectUniqueId
        {
            get
            {
                return _CollectUniqueId;
            }
            set
            {
                ReportPropertyChanging("CollectUniqueId");
                // Null is a valid value here and is kept as is.
                _CollectUniqueId = StructuralObject.SetValidValue(value, "CollectUniqueId");
                ReportPropertyChanged("CollectUniqueId");
            }
        }
        private Nullable<global::System.Guid> _CollectUniqueId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte FeeItem
        {
            get
            {
                return _FeeItem;
            }
            set
            {
                ReportPropertyChanging("FeeItem");
                // FeeItem is a byte, so only values 0 through 255 can be stored.
                _FeeItem = StructuralObject.SetValidValue(value, "FeeItem");
                ReportPropertyChanged("FeeItem");
            }
        }
        private global::System.Byte _FeeItem;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Credit
        {
            get
            {
                return _Credit;
            }
            set
            {
                ReportPropertyChanging("Credit");
                // Credit and Debit are independent nullable values; either, both or neither may be
                // set, and null is different from zero.
                _Credit = StructuralObject.SetValidValue(value, "Credit");
                ReportPropertyChanged("Credit");
            }
        }
        private Nullable<global::System.Decimal> _Credit;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Debit
        {
            get
            {
                return _Debit;
            }
            set
            {
                // Debit follows the same pattern as Credit. No sign or range check is applied to
                // the decimal, so negative amounts are stored as given.
                ReportPropertyChanging("Debit");
                _Debit = StructuralObject.SetValidValue(value, "Debit");
                ReportPropertyChanged("Debit");
            }
        }
        private Nullable<global::System.Decimal> _Debit;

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
                ReportPropertyChanging("CurrencyCode");
                // The true argument lets CurrencyCode be null. No length or format check happens
                // here, so any string is stored as given.
                _CurrencyCode = StructuralObject.SetValidValue(value, true, "CurrencyCode");
                ReportPropertyChanged("CurrencyCode");
            }
        }
        private global::System.String _CurrencyCode;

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
                ReportPropertyChanging("OperationTime");
                // Null means no operation time was recorded.
                _OperationTime = StructuralObject.SetValidValue(value, "OperationTime");
                ReportPropertyChanged("OperationTime");
            }
        }
        private Nullable<global::System.DateTime> _OperationTime;

        #endregion
    }
    
    #endregion
}
