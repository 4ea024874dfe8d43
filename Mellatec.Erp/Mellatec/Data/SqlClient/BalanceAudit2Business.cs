/*
 * Represents one business entry in a balance audit as an Entity Framework entity keyed by a byte
 * ID. It has optional audit and business numbers, a required business type, a byte status and the
 * modifier's identity and time. The factory assigns only the required columns, so BalanceAuditNo
 * and BusinessNo start as null. Every setter follows the same hook, report, store, report, hook
 * order. Only the key setter skips work when the value is unchanged.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="BalanceAudit2Business")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BalanceAudit2Business : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new BalanceAudit2Business object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="businessType">Initial value of the BusinessType property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="status">Initial value of the Status property.</param>
        public static BalanceAudit2Business CreateBalanceAudit2Business(global::System.Byte id, global::System.Int32 businessType, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Byte status)
        {
            // The two number strings are not factory parameters because they are nullable. The one
            // string parameter, modifiedByName, must not be null, or its setter throws.
            BalanceAudit2Business balanceAudit2Business = new BalanceAudit2Business();
            balanceAudit2Business.ID = id;
            balanceAudit2Business.BusinessType = businessType;
            balanceAudit2Business.ModifiedById = modifiedById;
            balanceAudit2Business.ModifiedByName = modifiedByName;
            balanceAudit2Business.ModifiedOn = modifiedOn;
            balanceAudit2Business.Status = status;
            return balanceAudit2Business;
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
                // Re-assigning the current ID does nothing, while any different byte runs the
                // hooks and reports so the tracker sees the key change.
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
        public global::System.String BalanceAuditNo
        {
            get
            {
                return _BalanceAuditNo;
            }
            set
            {
                // The changing hook runs first and can inspect the incoming number while
                // _BalanceAuditNo still holds the old one.
                OnBalanceAuditNoChanging(value);
                ReportPropertyChanging("BalanceAuditNo");
                // Passing true matches IsNullable=true, so null clears the number without an
                // exception.
                _BalanceAuditNo = StructuralObject.SetValidValue(value, true, "BalanceAuditNo");
                ReportPropertyChanged("BalanceAuditNo");
                OnBalanceAuditNoChanged();
            }
        }
        private global::System.String _BalanceAuditNo;
        partial void OnBalanceAuditNoChanging(global::System.String value);
        partial void OnBalanceAuditNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BusinessNo
        {
            get
            {
                return _BusinessNo;
            }
            set
            {
                OnBusinessNoChanging(value);
                ReportPropertyChanging("BusinessNo");
                // BusinessNo follows the same nullable rule as BalanceAuditNo, and nothing here
                // requires the two to be set together.
                _BusinessNo = StructuralObject.SetValidValue(value, true, "BusinessNo");
                ReportPropertyChanged("BusinessNo");
                OnBusinessNoChanged();
            }
        }
        private global::System.String _BusinessNo;
        partial void OnBusinessNoChanging(global::System.String value);
        partial void OnBusinessNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 BusinessType
        {
            get
            {
                return _BusinessType;
            }
            set
            {
                OnBusinessTypeChanging(value);
                ReportPropertyChanging("BusinessType");
                // BusinessType is a plain Int32 with no set of allowed values checked here, so any
                // integer is stored.
                _BusinessType = StructuralObject.SetValidValue(value, "BusinessType");
                ReportPropertyChanged("BusinessType");
                OnBusinessTypeChanged();
            }
        }
        private global::System.Int32 _BusinessType;
        partial void OnBusinessTypeChanging(global::System.Int32 value);
        partial void OnBusinessTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                // The Int64 is stored as given, and assigning the same ModifiedById again still
                // reports a change.
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private global::System.Int64 _ModifiedById;
        partial void OnModifiedByIdChanging(global::System.Int64 value);
        partial void OnModifiedByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                OnModifiedByNameChanging(value);
                ReportPropertyChanging("ModifiedByName");
                // Passing false makes SetValidValue throw on null after the changing report has
                // run, so a failed assignment leaves _ModifiedByName unchanged.
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
                OnModifiedByNameChanged();
            }
        }
        private global::System.String _ModifiedByName;
        partial void OnModifiedByNameChanging(global::System.String value);
        partial void OnModifiedByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // ModifiedOn is not refreshed when another property changes; it moves only when
                // assigned, with its DateTime stored as given.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte Status
        {
            get
            {
                return _Status;
            }
            set
            {
                OnStatusChanging(value);
                ReportPropertyChanging("Status");
                // Status is a byte, so it holds 0 to 255. The setter does not check for any
                // particular status codes.
                _Status = StructuralObject.SetValidValue(value, "Status");
                ReportPropertyChanged("Status");
                OnStatusChanged();
            }
        }
        /// <summary>
        /// Like every non-key column here, Status is written only through its setter, which keeps
        /// the change tracker informed of each assignment.
        /// </summary>
        private global::System.Byte _Status;
        partial void OnStatusChanging(global::System.Byte value);
        partial void OnStatusChanged();

        #endregion

    }
}
