/*
 * Holds one settlement record as an Entity Framework EntityObject keyed by a Guid. It carries
 * company, customer, creator and modifier names, creation and modification times, an Int32 status
 * code and a byte type code. The static factory fills every column declared non-nullable, while
 * OperationTime, Remark and SerialNo start as null until set. Each setter runs the same sequence:
 * partial changing hook, ReportPropertyChanging, validated store through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then the partial changed hook. This lets
 * the tracker and PropertyChanged listeners see the old value before it is replaced. Only the key
 * setter drops writes of an unchanged value.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="FinanceSettlementCenter")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class FinanceSettlementCenter : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new FinanceSettlementCenter object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="businessId">Initial value of the BusinessId property.</param>
        /// <param name="companyID">Initial value of the CompanyID property.</param>
        /// <param name="companyName">Initial value of the CompanyName property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="customerID">Initial value of the CustomerID property.</param>
        /// <param name="customerName">Initial value of the CustomerName property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="statuID">Initial value of the StatuID property.</param>
        /// <param name="typeId">Initial value of the TypeId property.</param>
        public static FinanceSettlementCenter CreateFinanceSettlementCenter(global::System.Guid id, global::System.Guid businessId, global::System.Guid companyID, global::System.String companyName, global::System.String createdByName, global::System.DateTime createdOn, global::System.Guid customerID, global::System.String customerName, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Int32 statuID, global::System.Byte typeId)
        {
            // Every argument passes through its property setter. So a null companyName,
            // createdByName, customerName or modifiedByName is refused by the non-nullable string
            // check instead of being stored.
            FinanceSettlementCenter financeSettlementCenter = new FinanceSettlementCenter();
            financeSettlementCenter.ID = id;
            financeSettlementCenter.BusinessId = businessId;
            financeSettlementCenter.CompanyID = companyID;
            financeSettlementCenter.CompanyName = companyName;
            financeSettlementCenter.CreatedByName = createdByName;
            financeSettlementCenter.CreatedOn = createdOn;
            financeSettlementCenter.CustomerID = customerID;
            financeSettlementCenter.CustomerName = customerName;
            financeSettlementCenter.ModifiedByName = modifiedByName;
            financeSettlementCenter.ModifiedOn = modifiedOn;
            financeSettlementCenter.StatuID = statuID;
            financeSettlementCenter.TypeId = typeId;
            // OperationTime, Remark and SerialNo are not parameters, so the returned object holds
            // null in all three.
            return financeSettlementCenter;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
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
                // Only the key setter compares before writing, so an equal Guid leaves the entity
                // untouched. A different Guid on an entity already attached to a context is
                // refused by Entity Framework in ReportPropertyChanging, because tracked keys
                // cannot change.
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
        /// <summary>
        /// Writing this backing field directly would bypass both hooks and the tracker. Code in the
        /// class should assign through ID instead.
        /// </summary>
        private global::System.Guid _ID;
        /// <summary>
        /// The partial hooks have no body in the class, so calling them does nothing unless one is
        /// given a body.
        /// </summary>
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid BusinessId
        {
            get
            {
                return _BusinessId;
            }
            set
            {
                // Non-key setters have no equality check. Assigning the current BusinessId again
                // still runs both hooks and reports a change to the tracker.
                OnBusinessIdChanging(value);
                ReportPropertyChanging("BusinessId");
                // A Guid is a value type, so SetValidValue has no null case to reject here.
                _BusinessId = StructuralObject.SetValidValue(value, "BusinessId");
                ReportPropertyChanged("BusinessId");
                OnBusinessIdChanged();
            }
        }
        private global::System.Guid _BusinessId;
        partial void OnBusinessIdChanging(global::System.Guid value);
        partial void OnBusinessIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid CompanyID
        {
            get
            {
                return _CompanyID;
            }
            set
            {
                // The changing hook sees the incoming value while _CompanyID still holds the old
                // one. OnCompanyIDChanged runs only after the field is updated.
                OnCompanyIDChanging(value);
                ReportPropertyChanging("CompanyID");
                _CompanyID = StructuralObject.SetValidValue(value, "CompanyID");
                ReportPropertyChanged("CompanyID");
                OnCompanyIDChanged();
            }
        }
        private global::System.Guid _CompanyID;
        partial void OnCompanyIDChanging(global::System.Guid value);
        partial void OnCompanyIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CompanyName
        {
            get
            {
                return _CompanyName;
            }
            set
            {
                OnCompanyNameChanging(value);
                ReportPropertyChanging("CompanyName");
                // The false argument marks the string as required, so assigning null throws here.
                // By then OnCompanyNameChanging and ReportPropertyChanging have already run, and
                // _CompanyName keeps its old value.
                _CompanyName = StructuralObject.SetValidValue(value, false, "CompanyName");
                ReportPropertyChanged("CompanyName");
                OnCompanyNameChanged();
            }
        }
        private global::System.String _CompanyName;
        partial void OnCompanyNameChanging(global::System.String value);
        partial void OnCompanyNameChanged();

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
                // Only null is refused by the required-string check. An empty string passes and is
                // stored as a creator name.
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
                // CreatedOn is value-typed and cannot be null. The only nullable timestamp in this
                // entity is OperationTime.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid CustomerID
        {
            get
            {
                return _CustomerID;
            }
            set
            {
                OnCustomerIDChanging(value);
                ReportPropertyChanging("CustomerID");
                // Like the other Guid columns, any Guid value is passed to SetValidValue with no
                // null case to check.
                _CustomerID = StructuralObject.SetValidValue(value, "CustomerID");
                ReportPropertyChanged("CustomerID");
                OnCustomerIDChanged();
            }
        }
        private global::System.Guid _CustomerID;
        partial void OnCustomerIDChanging(global::System.Guid value);
        partial void OnCustomerIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CustomerName
        {
            get
            {
                return _CustomerName;
            }
            set
            {
                OnCustomerNameChanging(value);
                ReportPropertyChanging("CustomerName");
                // As with CompanyName, a null customer name throws after the changing
                // notifications have gone out. A caller that catches the failure has already
                // triggered OnCustomerNameChanging.
                _CustomerName = StructuralObject.SetValidValue(value, false, "CustomerName");
                ReportPropertyChanged("CustomerName");
                OnCustomerNameChanged();
            }
        }
        private global::System.String _CustomerName;
        partial void OnCustomerNameChanging(global::System.String value);
        partial void OnCustomerNameChanged();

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
                // This is a required string, so an update must supply a modifier name, even if it
                // is empty.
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
                // This setter does not compare ModifiedOn with CreatedOn. A modification time
                // earlier than the creation time is not caught here.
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
                OnOperationTimeChanging(value);
                ReportPropertyChanging("OperationTime");
                // The nullable DateTime overload accepts null, which clears the time. Null is also
                // the value a factory-built record starts with.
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
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                // The true argument allows null, unlike the required name columns, so Remark can
                // be cleared by assigning null.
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
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                OnSerialNoChanging(value);
                ReportPropertyChanging("SerialNo");
                // SerialNo is nullable, and this setter makes no format or uniqueness check, so
                // duplicate serial numbers are not caught here.
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
                OnSerialNoChanged();
            }
        }
        private global::System.String _SerialNo;
        partial void OnSerialNoChanging(global::System.String value);
        partial void OnSerialNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 StatuID
        {
            get
            {
                return _StatuID;
            }
            set
            {
                OnStatuIDChanging(value);
                ReportPropertyChanging("StatuID");
                // Any Int32 passes this setter, including zero and negatives. Because the factory
                // requires the value, every new record carries a status even when it is 0.
                _StatuID = StructuralObject.SetValidValue(value, "StatuID");
                ReportPropertyChanged("StatuID");
                OnStatuIDChanged();
            }
        }
        private global::System.Int32 _StatuID;
        partial void OnStatuIDChanging(global::System.Int32 value);
        partial void OnStatuIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte TypeId
        {
            get
            {
                return _TypeId;
            }
            set
            {
                OnTypeIdChanging(value);
                ReportPropertyChanging("TypeId");
                // The byte type limits TypeId to 0 to 255. A caller converting from int needs an
                // explicit cast, and in an unchecked context 300 wraps to 44 (300 minus 256).
                _TypeId = StructuralObject.SetValidValue(value, "TypeId");
                ReportPropertyChanged("TypeId");
                OnTypeIdChanged();
            }
        }
        private global::System.Byte _TypeId;
        partial void OnTypeIdChanging(global::System.Byte value);
        partial void OnTypeIdChanged();

        #endregion

    }
}
