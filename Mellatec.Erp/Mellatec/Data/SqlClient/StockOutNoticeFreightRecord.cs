/*
 * Defines an Entity Framework entity that holds one freight record tied to a stock-out notice: a
 * byte key, a company id, an express number, two GUIDs and optional freight amounts with their
 * currency codes. The static factory builds an instance and assigns the required values through
 * the public setters, so they pass through the same checks as any later change. Each setter runs
 * the same sequence: a partial "changing" hook, a change-tracking report, validation and storage
 * in the backing field, a "changed" report, then a partial "changed" hook. The hooks run only if
 * another part of this partial class implements them.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="StockOutNoticeFreightRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class StockOutNoticeFreightRecord : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new StockOutNoticeFreightRecord object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="companyId">Initial value of the CompanyId property.</param>
        /// <param name="expressNo">Initial value of the ExpressNo property.</param>
        /// <param name="noticeID">Initial value of the NoticeID property.</param>
        /// <param name="uniqueID">Initial value of the UniqueID property.</param>
        public static StockOutNoticeFreightRecord CreateStockOutNoticeFreightRecord(global::System.Byte id, global::System.Byte companyId, global::System.String expressNo, global::System.Guid noticeID, global::System.Guid uniqueID)
        {
            // The parameterless constructor leaves CurrencyCode, CustomerCurrencyCode,
            // CustomerFreightAmount and FreightAmount at null, so the factory returns a record
            // with those four fields unset.
            StockOutNoticeFreightRecord stockOutNoticeFreightRecord = new StockOutNoticeFreightRecord();
            // Assigning through the properties rather than the backing fields means the hooks and
            // change reports run here as well, and a null expressNo makes the ExpressNo setter
            // throw before the object is returned.
            stockOutNoticeFreightRecord.ID = id;
            stockOutNoticeFreightRecord.CompanyId = companyId;
            stockOutNoticeFreightRecord.ExpressNo = expressNo;
            stockOutNoticeFreightRecord.NoticeID = noticeID;
            stockOutNoticeFreightRecord.UniqueID = uniqueID;
            // The new object is not attached to any context, so adding it for insertion is left to
            // the caller.
            return stockOutNoticeFreightRecord;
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
                // Only the key setter skips an unchanged value. Setting ID from 5 to 5 raises
                // nothing. Setting it from 5 to 6 runs the full sequence, which Entity Framework
                // rejects with an exception if the entity is tracked, because key properties of
                // attached entities cannot be modified.
                if (_ID != value)
                {
                    // The changing hook runs before anything is reported or stored, so it still
                    // sees the old value in the backing field alongside the proposed one.
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // For a value type such as Byte, SetValidValue has nothing to reject and
                    // returns the value unchanged.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Because the key is a Byte, IDs are limited to 0 through 255.
        /// </summary>
        private global::System.Byte _ID;
        /// <summary>
        /// These partial hooks are declared without bodies, so if no other part of the class
        /// implements them, their calls are removed and cost nothing.
        /// </summary>
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte CompanyId
        {
            get
            {
                return _CompanyId;
            }
            set
            {
                // Unlike ID, this setter has no equality check. Assigning CompanyId its current
                // value, for example 3 over 3, still fires both reports and the hooks, so a
                // tracked entity can be marked modified even though nothing changed.
                OnCompanyIdChanging(value);
                ReportPropertyChanging("CompanyId");
                // The value is stored only after ReportPropertyChanging, so change tracking can
                // capture the original value before it is overwritten.
                _CompanyId = StructuralObject.SetValidValue(value, "CompanyId");
                ReportPropertyChanged("CompanyId");
                OnCompanyIdChanged();
            }
        }
        private global::System.Byte _CompanyId;
        partial void OnCompanyIdChanging(global::System.Byte value);
        partial void OnCompanyIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnCurrencyCodeChanging(value);
                ReportPropertyChanging("CurrencyCode");
                // Passing true marks the column as nullable, so null is accepted and stored as is.
                _CurrencyCode = StructuralObject.SetValidValue(value, true, "CurrencyCode");
                ReportPropertyChanged("CurrencyCode");
                OnCurrencyCodeChanged();
            }
        }
        private global::System.String _CurrencyCode;
        partial void OnCurrencyCodeChanging(global::System.String value);
        partial void OnCurrencyCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CustomerCurrencyCode
        {
            get
            {
                return _CustomerCurrencyCode;
            }
            set
            {
                OnCustomerCurrencyCodeChanging(value);
                ReportPropertyChanging("CustomerCurrencyCode");
                // Follows the same nullable string rule as CurrencyCode, so null passes through
                // without error.
                _CustomerCurrencyCode = StructuralObject.SetValidValue(value, true, "CustomerCurrencyCode");
                ReportPropertyChanged("CustomerCurrencyCode");
                OnCustomerCurrencyCodeChanged();
            }
        }
        private global::System.String _CustomerCurrencyCode;
        partial void OnCustomerCurrencyCodeChanging(global::System.String value);
        partial void OnCustomerCurrencyCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CustomerFreightAmount
        {
            get
            {
                return _CustomerFreightAmount;
            }
            set
            {
                OnCustomerFreightAmountChanging(value);
                ReportPropertyChanging("CustomerFreightAmount");
                // A nullable decimal passes through as is, so null here means no customer freight
                // amount is recorded.
                _CustomerFreightAmount = StructuralObject.SetValidValue(value, "CustomerFreightAmount");
                ReportPropertyChanged("CustomerFreightAmount");
                OnCustomerFreightAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _CustomerFreightAmount;
        partial void OnCustomerFreightAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnCustomerFreightAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ExpressNo
        {
            get
            {
                return _ExpressNo;
            }
            set
            {
                OnExpressNoChanging(value);
                ReportPropertyChanging("ExpressNo");
                // Passing false makes SetValidValue throw when the value is null, so ExpressNo can
                // never be stored as null. The exception comes after OnExpressNoChanging and
                // ReportPropertyChanging have already run, and before the field or the changed
                // report is updated.
                _ExpressNo = StructuralObject.SetValidValue(value, false, "ExpressNo");
                ReportPropertyChanged("ExpressNo");
                OnExpressNoChanged();
            }
        }
        private global::System.String _ExpressNo;
        partial void OnExpressNoChanging(global::System.String value);
        partial void OnExpressNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FreightAmount
        {
            get
            {
                return _FreightAmount;
            }
            set
            {
                OnFreightAmountChanging(value);
                ReportPropertyChanging("FreightAmount");
                // This follows the same nullable decimal handling as CustomerFreightAmount.
                // Neither amount is checked against the other or against a currency code.
                _FreightAmount = StructuralObject.SetValidValue(value, "FreightAmount");
                ReportPropertyChanged("FreightAmount");
                OnFreightAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _FreightAmount;
        partial void OnFreightAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnFreightAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid NoticeID
        {
            get
            {
                return _NoticeID;
            }
            set
            {
                OnNoticeIDChanging(value);
                ReportPropertyChanging("NoticeID");
                // NoticeID is not part of the key, so unlike ID it can be reassigned on a tracked
                // entity, and every assignment is reported even when the GUID is the same.
                _NoticeID = StructuralObject.SetValidValue(value, "NoticeID");
                ReportPropertyChanged("NoticeID");
                OnNoticeIDChanged();
            }
        }
        private global::System.Guid _NoticeID;
        partial void OnNoticeIDChanging(global::System.Guid value);
        partial void OnNoticeIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueID
        {
            get
            {
                return _UniqueID;
            }
            set
            {
                OnUniqueIDChanging(value);
                ReportPropertyChanging("UniqueID");
                // UniqueID is also not part of the key, despite its name. It is stored without any
                // check for uniqueness, so any uniqueness must be enforced outside this setter.
                _UniqueID = StructuralObject.SetValidValue(value, "UniqueID");
                ReportPropertyChanged("UniqueID");
                OnUniqueIDChanged();
            }
        }
        /// <summary>
        /// If the factory is not used, this field keeps the default Guid value until it is
        /// assigned.
        /// </summary>
        private global::System.Guid _UniqueID;
        partial void OnUniqueIDChanging(global::System.Guid value);
        partial void OnUniqueIDChanged();

        #endregion

    }
}
