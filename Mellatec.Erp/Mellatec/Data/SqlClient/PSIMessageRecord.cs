/*
 * Represents one PSIMessageRecord row. It is keyed by a Guid and carries an express ID, Guid
 * columns named for a stock-out detail and a transport package, a transport type byte, and an
 * integer consume status. It also holds a creation time, an optional modification time, optional
 * customer, creator and transfer texts, and optional text about unsuccessful consumption.
 * CreatePSIMessageRecord sets every non-nullable column, and otherwise a context materializes
 * rows. Every setter keeps one order: partial Changing hook, ReportPropertyChanging,
 * SetValidValue, ReportPropertyChanged, partial Changed hook. This lets the tracker capture the
 * old value first.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="PSIMessageRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PSIMessageRecord : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new PSIMessageRecord object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="consumeStatus">Initial value of the ConsumeStatus property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="expressId">Initial value of the ExpressId property.</param>
        /// <param name="stockOutDetailUniqueId">Initial value of the StockOutDetailUniqueId property.</param>
        /// <param name="transportPackageUniqueId">Initial value of the TransportPackageUniqueId property.</param>
        /// <param name="transportType">Initial value of the TransportType property.</param>
        public static PSIMessageRecord CreatePSIMessageRecord(global::System.Guid uniqueId, global::System.Int32 consumeStatus, global::System.DateTime createdOn, global::System.Byte deletionStateCode, global::System.Int64 expressId, global::System.Guid stockOutDetailUniqueId, global::System.Guid transportPackageUniqueId, global::System.Byte transportType)
        {
            // Eight required columns are set here, while CustomerCode, PSICreatedByName,
            // TransferNO, UnSuccessReason and ModifiedOn stay null. The factory uses the createdOn
            // value it is given and does not read the clock, so the caller chooses the timestamp.
            PSIMessageRecord pSIMessageRecord = new PSIMessageRecord();
            pSIMessageRecord.UniqueId = uniqueId;
            pSIMessageRecord.ConsumeStatus = consumeStatus;
            pSIMessageRecord.CreatedOn = createdOn;
            pSIMessageRecord.DeletionStateCode = deletionStateCode;
            pSIMessageRecord.ExpressId = expressId;
            pSIMessageRecord.StockOutDetailUniqueId = stockOutDetailUniqueId;
            pSIMessageRecord.TransportPackageUniqueId = transportPackageUniqueId;
            pSIMessageRecord.TransportType = transportType;
            return pSIMessageRecord;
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
                // As the key, UniqueId ignores same-value assignments. A real change is refused
                // once a context tracks the entity.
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
        /// <summary>
        /// These hooks only fire for an actual key change, because the guard above returns early on
        /// an equal value.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ConsumeStatus
        {
            get
            {
                return _ConsumeStatus;
            }
            set
            {
                OnConsumeStatusChanging(value);
                ReportPropertyChanging("ConsumeStatus");
                // ConsumeStatus is a bare Int32. This class gives its values no meaning and
                // accepts any number, so the states are defined by the code that writes them.
                _ConsumeStatus = StructuralObject.SetValidValue(value, "ConsumeStatus");
                ReportPropertyChanged("ConsumeStatus");
                OnConsumeStatusChanged();
            }
        }
        private global::System.Int32 _ConsumeStatus;
        partial void OnConsumeStatusChanging(global::System.Int32 value);
        partial void OnConsumeStatusChanged();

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
                // SetValidValue returns a DateTime unchanged, and its Kind is not normalized here.
                // Local and UTC values are therefore stored exactly as the caller supplies them.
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
                // The true flag lets CustomerCode be null. There is no length or format check
                // before the value reaches the tracker.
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
                // DeletionStateCode is required. A byte covers 0 to 255, and nothing in this
                // setter narrows that range further.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ExpressId
        {
            get
            {
                return _ExpressId;
            }
            set
            {
                OnExpressIdChanging(value);
                ReportPropertyChanging("ExpressId");
                // ExpressId is a non-nullable Int64, so it always holds a number. The factory
                // requires a value, and a default-constructed instance holds 0 until one is
                // assigned.
                _ExpressId = StructuralObject.SetValidValue(value, "ExpressId");
                ReportPropertyChanged("ExpressId");
                OnExpressIdChanged();
            }
        }
        private global::System.Int64 _ExpressId;
        partial void OnExpressIdChanging(global::System.Int64 value);
        partial void OnExpressIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PSICreatedByName
        {
            get
            {
                return _PSICreatedByName;
            }
            set
            {
                OnPSICreatedByNameChanging(value);
                ReportPropertyChanging("PSICreatedByName");
                // PSICreatedByName is nullable free text. It is not tied to any user entity here,
                // so it holds whatever name string the caller passes.
                _PSICreatedByName = StructuralObject.SetValidValue(value, true, "PSICreatedByName");
                ReportPropertyChanged("PSICreatedByName");
                OnPSICreatedByNameChanged();
            }
        }
        private global::System.String _PSICreatedByName;
        partial void OnPSICreatedByNameChanging(global::System.String value);
        partial void OnPSICreatedByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid StockOutDetailUniqueId
        {
            get
            {
                return _StockOutDetailUniqueId;
            }
            set
            {
                OnStockOutDetailUniqueIdChanging(value);
                ReportPropertyChanging("StockOutDetailUniqueId");
                // StockOutDetailUniqueId and TransportPackageUniqueId are required Guid values. No
                // navigation property loads the rows they name, and this class makes no check that
                // such rows exist.
                _StockOutDetailUniqueId = StructuralObject.SetValidValue(value, "StockOutDetailUniqueId");
                ReportPropertyChanged("StockOutDetailUniqueId");
                OnStockOutDetailUniqueIdChanged();
            }
        }
        private global::System.Guid _StockOutDetailUniqueId;
        partial void OnStockOutDetailUniqueIdChanging(global::System.Guid value);
        partial void OnStockOutDetailUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TransferNO
        {
            get
            {
                return _TransferNO;
            }
            set
            {
                OnTransferNOChanging(value);
                ReportPropertyChanging("TransferNO");
                // TransferNO is kept as text, so letters and leading zeros survive. Null is
                // allowed.
                _TransferNO = StructuralObject.SetValidValue(value, true, "TransferNO");
                ReportPropertyChanged("TransferNO");
                OnTransferNOChanged();
            }
        }
        private global::System.String _TransferNO;
        partial void OnTransferNOChanging(global::System.String value);
        partial void OnTransferNOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid TransportPackageUniqueId
        {
            get
            {
                return _TransportPackageUniqueId;
            }
            set
            {
                OnTransportPackageUniqueIdChanging(value);
                ReportPropertyChanging("TransportPackageUniqueId");
                // Like every non-key setter here, this one has no equality guard. Writing the same
                // Guid again still reports a change to the tracker.
                _TransportPackageUniqueId = StructuralObject.SetValidValue(value, "TransportPackageUniqueId");
                ReportPropertyChanged("TransportPackageUniqueId");
                OnTransportPackageUniqueIdChanged();
            }
        }
        private global::System.Guid _TransportPackageUniqueId;
        partial void OnTransportPackageUniqueIdChanging(global::System.Guid value);
        partial void OnTransportPackageUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte TransportType
        {
            get
            {
                return _TransportType;
            }
            set
            {
                OnTransportTypeChanging(value);
                ReportPropertyChanging("TransportType");
                // TransportType accepts any byte, and this class does not map its values to named
                // transport kinds.
                _TransportType = StructuralObject.SetValidValue(value, "TransportType");
                ReportPropertyChanged("TransportType");
                OnTransportTypeChanged();
            }
        }
        private global::System.Byte _TransportType;
        partial void OnTransportTypeChanging(global::System.Byte value);
        partial void OnTransportTypeChanged();

        /// <summary>
        /// Why the message's consumption last failed (029's DealPOSMessageHelper writes the error), empty once it succeeds.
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
                // The true flag lets callers clear the reason with null. The setter does not
                // compare it with ConsumeStatus, so the two stay consistent only when callers
                // update both together.
                _UnSuccessReason = StructuralObject.SetValidValue(value, true, "UnSuccessReason");
                ReportPropertyChanged("UnSuccessReason");
                OnUnSuccessReasonChanged();
            }
        }
        private global::System.String _UnSuccessReason;
        partial void OnUnSuccessReasonChanging(global::System.String value);
        partial void OnUnSuccessReasonChanged();

        /// <summary>
        /// When the record was last changed (029's DealPOSMessageHelper).
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // ModifiedOn is nullable and never set automatically. Changing any other property
                // leaves it as it was, so a caller that wants it current must assign it together
                // with the change it records.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
        partial void OnModifiedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();

        #endregion

    }
}
