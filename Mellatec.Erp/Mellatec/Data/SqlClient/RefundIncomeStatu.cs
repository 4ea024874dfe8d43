/*
 * Maps a RefundIncomeStatu entity of the PelbeRex_DevelopeModel model: a byte key, ID, a nullable
 * string, CnName, and a non-nullable byte, DeletionStateCode. CreateRefundIncomeStatu takes values
 * for both required columns and assigns them through their setters, key first. Each setter calls
 * the partial Changing hook, ReportPropertyChanging, StructuralObject.SetValidValue,
 * ReportPropertyChanged and the Changed hook, in that order. Only the ID setter skips equal
 * values; the other two report on every assignment.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="RefundIncomeStatu")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class RefundIncomeStatu : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new RefundIncomeStatu object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        public static RefundIncomeStatu CreateRefundIncomeStatu(global::System.Byte id, global::System.Byte deletionStateCode)
        {
            RefundIncomeStatu refundIncomeStatu = new RefundIncomeStatu();
            refundIncomeStatu.ID = id;
            // Trace CreateRefundIncomeStatu(3, 0). ID goes from 0 to 3 and reports one change.
            // DeletionStateCode is written as 0, which it already held, yet it still reports a
            // change because its setter has no guard.
            refundIncomeStatu.DeletionStateCode = deletionStateCode;
            return refundIncomeStatu;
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
                // Skipping equal keys means a key that is re-assigned with its current value never
                // reaches the tracker as a change.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CnName
        {
            get
            {
                return _CnName;
            }
            set
            {
                OnCnNameChanging(value);
                ReportPropertyChanging("CnName");
                // True allows null, so CnName can be cleared. Each assignment, even of the same
                // text, reports a change.
                _CnName = StructuralObject.SetValidValue(value, true, "CnName");
                ReportPropertyChanged("CnName");
                OnCnNameChanged();
            }
        }
        private global::System.String _CnName;
        partial void OnCnNameChanging(global::System.String value);
        partial void OnCnNameChanged();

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
                // IsNullable=false and the byte type keep this column always set, to a value from
                // 0 to 255. A new instance holds 0 until the factory or a caller assigns it.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        /// <summary>
        /// Written only by the DeletionStateCode setter after construction.
        /// </summary>
        private global::System.Byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
        partial void OnDeletionStateCodeChanged();

        #endregion

    }
}
