/*
 * Maps the CustomerCodService entity of the PelbeRex_DevelopeModel model onto an Entity Framework
 * EntityObject, so the context's change tracker records each property edit. Each setter runs a
 * partial Changing hook, ReportPropertyChanging, StructuralObject.SetValidValue into a backing
 * field, ReportPropertyChanged, and then a partial Changed hook, always in that order. The factory
 * fills the Guid key and every other non-nullable column except CreatedOn. ModifiedByName is the
 * only string that rejects null, and ApplyStatu and OperationTime are nullable value types.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerCodService")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerCodService : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CustomerCodService object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        /// <param name="feeRate">Initial value of the FeeRate property.</param>
        /// <param name="isNormal">Initial value of the IsNormal property.</param>
        /// <param name="maxCodAmount">Initial value of the MaxCodAmount property.</param>
        /// <param name="minCodAmount">Initial value of the MinCodAmount property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        public static CustomerCodService CreateCustomerCodService(global::System.Guid uniqueId, global::System.Int64 customerId, global::System.Decimal feeRate, global::System.Boolean isNormal, global::System.Decimal maxCodAmount, global::System.Decimal minCodAmount, global::System.String modifiedByName, global::System.DateTime modifiedOn)
        {
            // Values are assigned through the setters, so a null modifiedByName makes
            // SetValidValue throw before any object is returned. CreatedOn is not set and stays at
            // DateTime.MinValue.
            CustomerCodService customerCodService = new CustomerCodService();
            customerCodService.UniqueId = uniqueId;
            customerCodService.CustomerId = customerId;
            customerCodService.FeeRate = feeRate;
            customerCodService.IsNormal = isNormal;
            customerCodService.MaxCodAmount = maxCodAmount;
            customerCodService.MinCodAmount = minCodAmount;
            customerCodService.ModifiedByName = modifiedByName;
            customerCodService.ModifiedOn = modifiedOn;
            // The instance comes back detached, because nothing here adds it to a context.
            return customerCodService;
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
                // Only the key has this guard, so reassigning the same Guid never reaches
                // ReportPropertyChanging, while a real change to the key of a tracked entity is
                // refused by Entity Framework.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    // The Guid overload has no null case and returns the value unchanged.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// This field is the entity key, and it holds whatever Guid the factory or the setter last
        /// stored.
        /// </summary>
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> ApplyStatu
        {
            get
            {
                return _ApplyStatu;
            }
            set
            {
                // ApplyStatu is a Nullable of byte, so null stands for no value, and any non-null
                // byte from 0 to 255 is accepted without a range check.
                OnApplyStatuChanging(value);
                ReportPropertyChanging("ApplyStatu");
                // The nullable overload of SetValidValue passes null through, because the column
                // is declared IsNullable=true.
                _ApplyStatu = StructuralObject.SetValidValue(value, "ApplyStatu");
                ReportPropertyChanged("ApplyStatu");
                OnApplyStatuChanged();
            }
        }
        private Nullable<global::System.Byte> _ApplyStatu;
        partial void OnApplyStatuChanging(Nullable<global::System.Byte> value);
        partial void OnApplyStatuChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CustomerId
        {
            get
            {
                return _CustomerId;
            }
            // Any Int64 is accepted here, and no lookup checks that the value refers to an
            // existing row.
            set
            {
                OnCustomerIdChanging(value);
                ReportPropertyChanging("CustomerId");
                _CustomerId = StructuralObject.SetValidValue(value, "CustomerId");
                ReportPropertyChanged("CustomerId");
                OnCustomerIdChanged();
            }
        }
        private global::System.Int64 _CustomerId;
        partial void OnCustomerIdChanging(global::System.Int64 value);
        partial void OnCustomerIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal FeeRate
        {
            get
            {
                return _FeeRate;
            }
            set
            {
                // The value is stored exactly as given with no rounding or scaling, so 0.015 stays
                // 0.015 in the field.
                OnFeeRateChanging(value);
                ReportPropertyChanging("FeeRate");
                _FeeRate = StructuralObject.SetValidValue(value, "FeeRate");
                ReportPropertyChanged("FeeRate");
                OnFeeRateChanged();
            }
        }
        private global::System.Decimal _FeeRate;
        partial void OnFeeRateChanging(global::System.Decimal value);
        partial void OnFeeRateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsNormal
        {
            get
            {
                return _IsNormal;
            }
            // This Boolean is non-nullable, so it is false until the factory or a caller sets it.
            set
            {
                OnIsNormalChanging(value);
                ReportPropertyChanging("IsNormal");
                _IsNormal = StructuralObject.SetValidValue(value, "IsNormal");
                ReportPropertyChanged("IsNormal");
                OnIsNormalChanged();
            }
        }
        private global::System.Boolean _IsNormal;
        partial void OnIsNormalChanging(global::System.Boolean value);
        partial void OnIsNormalChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal MaxCodAmount
        {
            get
            {
                return _MaxCodAmount;
            }
            set
            {
                // The setter checks only this value and never compares it with MinCodAmount, so
                // any ordering between the two must be kept by callers or by a partial hook.
                OnMaxCodAmountChanging(value);
                ReportPropertyChanging("MaxCodAmount");
                _MaxCodAmount = StructuralObject.SetValidValue(value, "MaxCodAmount");
                ReportPropertyChanged("MaxCodAmount");
                OnMaxCodAmountChanged();
            }
        }
        private global::System.Decimal _MaxCodAmount;
        partial void OnMaxCodAmountChanging(global::System.Decimal value);
        partial void OnMaxCodAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal MinCodAmount
        {
            get
            {
                return _MinCodAmount;
            }
            set
            {
                // This mirrors MaxCodAmount. For example, setting 500 here while MaxCodAmount is
                // 100 passes through this setter unchallenged.
                OnMinCodAmountChanging(value);
                ReportPropertyChanging("MinCodAmount");
                _MinCodAmount = StructuralObject.SetValidValue(value, "MinCodAmount");
                ReportPropertyChanged("MinCodAmount");
                OnMinCodAmountChanged();
            }
        }
        private global::System.Decimal _MinCodAmount;
        partial void OnMinCodAmountChanging(global::System.Decimal value);
        partial void OnMinCodAmountChanged();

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
                // The hook runs before validation, so it sees a null value before SetValidValue
                // rejects it.
                OnModifiedByNameChanging(value);
                ReportPropertyChanging("ModifiedByName");
                // The false flag makes SetValidValue throw on null, in which case the field keeps
                // its previous value. The empty string is accepted.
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
                // Non-nullable and set by the factory. This setter does not fill it automatically
                // when other properties change.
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
                // OperationTime is a Nullable of DateTime, so null means no time has been
                // recorded, and the nullable overload stores null unchanged.
                OnOperationTimeChanging(value);
                ReportPropertyChanging("OperationTime");
                _OperationTime = StructuralObject.SetValidValue(value, "OperationTime");
                ReportPropertyChanged("OperationTime");
                OnOperationTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _OperationTime;
        partial void OnOperationTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnOperationTimeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                // Because this is nullable free text, null and the empty string are both stored as
                // given.
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();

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
                // Nullable and never set by the factory, so it stays null until assigned, and no
                // format is enforced here.
                OnCustomerCodeChanging(value);
                ReportPropertyChanging("CustomerCode");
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
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                // The factory skips this non-nullable column, so it holds DateTime.MinValue until
                // a caller assigns it.
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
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
                // Unlike ModifiedByName this passes true, so CreatedByName accepts null while
                // ModifiedByName throws on it.
                _CreatedByName = StructuralObject.SetValidValue(value, true, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        /// <summary>
        /// Null until assigned, because the factory takes no creator name.
        /// </summary>
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();

        #endregion

    }
}
