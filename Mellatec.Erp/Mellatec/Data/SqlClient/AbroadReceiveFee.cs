/*
 * Holds one AbroadReceiveFee row as an Entity Framework EntityObject keyed by FeeId, with a
 * RecordId Guid, integer OutStatus and FeeType codes, and an optional decimal PaidAmount. Every
 * setter runs the same sequence: partial Changing hook, ReportPropertyChanging, SetValidValue into
 * the backing field, ReportPropertyChanged, partial Changed hook. Only the key setter skips that
 * sequence when the value is unchanged. The factory fills the three values it takes and leaves the
 * rest at their type defaults.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="AbroadReceiveFee")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class AbroadReceiveFee : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new AbroadReceiveFee object.
        /// </summary>
        /// <param name="feeId">Initial value of the FeeId property.</param>
        /// <param name="outStatus">Initial value of the OutStatus property.</param>
        /// <param name="recordId">Initial value of the RecordId property.</param>
        public static AbroadReceiveFee CreateAbroadReceiveFee(global::System.Guid feeId, global::System.Int32 outStatus, global::System.Guid recordId)
        {
            AbroadReceiveFee abroadReceiveFee = new AbroadReceiveFee();
            // Assignments go through the setters, so each raises hooks and notifications; FeeId
            // starts as Guid.Empty, so passing Guid.Empty skips its notifications.
            abroadReceiveFee.FeeId = feeId;
            abroadReceiveFee.OutStatus = outStatus;
            abroadReceiveFee.RecordId = recordId;
            // FeeType is not a factory parameter and stays 0, and PaidAmount stays null;
            // CreateAbroadReceiveFee(f, 2, r) yields OutStatus 2, FeeType 0 and PaidAmount null
            // until they are assigned.
            return abroadReceiveFee;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid FeeId
        {
            get
            {
                return _FeeId;
            }
            set
            {
                // Key guard: re-assigning the same FeeId returns without calling the hooks or the
                // tracker, so an unchanged key never produces change notifications.
                if (_FeeId != value)
                {
                    OnFeeIdChanging(value);
                    ReportPropertyChanging("FeeId");
                    _FeeId = StructuralObject.SetValidValue(value, "FeeId");
                    ReportPropertyChanged("FeeId");
                    OnFeeIdChanged();
                }
            }
        }
        private global::System.Guid _FeeId;
        /// <summary>
        /// Partial hooks: another part of this partial class may give them a body to validate or
        /// react to the new value; without one, the calls do nothing.
        /// </summary>
        partial void OnFeeIdChanging(global::System.Guid value);
        partial void OnFeeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 OutStatus
        {
            get
            {
                return _OutStatus;
            }
            set
            {
                // No equality check here: setting OutStatus to its current value still runs both
                // hooks and both tracker reports.
                OnOutStatusChanging(value);
                ReportPropertyChanging("OutStatus");
                _OutStatus = StructuralObject.SetValidValue(value, "OutStatus");
                ReportPropertyChanged("OutStatus");
                OnOutStatusChanged();
            }
        }
        private global::System.Int32 _OutStatus;
        partial void OnOutStatusChanging(global::System.Int32 value);
        partial void OnOutStatusChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PaidAmount
        {
            get
            {
                return _PaidAmount;
            }
            set
            {
                // PaidAmount accepts null; SetValidValue for a Nullable<decimal> passes null
                // through, matching IsNullable=true in the mapping attribute.
                OnPaidAmountChanging(value);
                ReportPropertyChanging("PaidAmount");
                _PaidAmount = StructuralObject.SetValidValue(value, "PaidAmount");
                ReportPropertyChanged("PaidAmount");
                OnPaidAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _PaidAmount;
        partial void OnPaidAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnPaidAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RecordId
        {
            get
            {
                return _RecordId;
            }
            set
            {
                // RecordId is an ordinary non-key Guid here; every assignment, Guid.Empty
                // included, is stored and reported.
                OnRecordIdChanging(value);
                ReportPropertyChanging("RecordId");
                _RecordId = StructuralObject.SetValidValue(value, "RecordId");
                ReportPropertyChanged("RecordId");
                OnRecordIdChanged();
            }
        }
        private global::System.Guid _RecordId;
        partial void OnRecordIdChanging(global::System.Guid value);
        partial void OnRecordIdChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 FeeType
        {
            get
            {
                return _FeeType;
            }
            set
            {
                // FeeType is required and non-nullable, but the factory never sets it, so it keeps
                // 0 until a caller assigns a value.
                OnFeeTypeChanging(value);
                ReportPropertyChanging("FeeType");
                _FeeType = StructuralObject.SetValidValue(value, "FeeType");
                ReportPropertyChanged("FeeType");
                OnFeeTypeChanged();
            }
        }
        private global::System.Int32 _FeeType;
        partial void OnFeeTypeChanging(global::System.Int32 value);
        partial void OnFeeTypeChanged();
        #endregion

    }
}
