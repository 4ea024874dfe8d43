/*
 * Models one remittance as an Entity Framework ObjectContext entity keyed by the Guid
 * RemittanceId. It carries a required RemittanceOn date, Amount and AgencyFee, the WaterOrderNo
 * and Operator strings, and audit and deletion-state columns. The order numbers, the two account
 * Guids and the bank name are optional. The factory takes exactly the required columns and assigns
 * them through the setters, so null strings are rejected and change notifications fire. The
 * RemittanceId setter skips equal values, while every other setter reports the change before and
 * after writing its backing field.
 */
using System;
namespace PelbeRex.Data.Finance.SqlClient {
    
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="Remittance")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Remittance : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new Remittance object.
        /// </summary>
        /// <param name="remittanceId">Initial value of the RemittanceId property.</param>
        /// <param name="remittanceOn">Initial value of the RemittanceOn property.</param>
        /// <param name="amount">Initial value of the Amount property.</param>
        /// <param name="agencyFee">Initial value of the AgencyFee property.</param>
        /// <param name="waterOrderNo">Initial value of the WaterOrderNo property.</param>
        /// <param name="operator">Initial value of the Operator property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static Remittance CreateRemittance(global::System.Guid remittanceId, global::System.DateTime remittanceOn, decimal amount, decimal agencyFee, string waterOrderNo, string @operator, long createdById, string createdByName, global::System.DateTime createdOn, long modifiedById, string modifiedByName, global::System.DateTime modifiedOn, byte deletionStateCode, global::System.Guid uniqueId) {
            // Only required columns are assigned here. CustomerOrderNo, PurchaseOrderNo,
            // PayAccount, IncomeAccount and RemittanceBank are left for the caller to set.
            Remittance remittance = new Remittance();
            remittance.RemittanceId = remittanceId;
            remittance.RemittanceOn = remittanceOn;
            remittance.Amount = amount;
            remittance.AgencyFee = agencyFee;
            // Because WaterOrderNo is a non-nullable string, a null argument throws here, and the
            // assignments that follow never run.
            remittance.WaterOrderNo = waterOrderNo;
            // The @ prefix lets the C# keyword operator serve as the parameter name; the assigned
            // property is Operator.
            remittance.Operator = @operator;
            remittance.CreatedById = createdById;
            remittance.CreatedByName = createdByName;
            remittance.CreatedOn = createdOn;
            remittance.ModifiedById = modifiedById;
            remittance.ModifiedByName = modifiedByName;
            remittance.ModifiedOn = modifiedOn;
            remittance.DeletionStateCode = deletionStateCode;
            remittance.UniqueId = uniqueId;
            return remittance;
        }
        /// <summary>
        /// The Guid entity key identifies the remittance within a context, so it must not match
        /// another tracked Remittance.
        /// </summary>
        private global::System.Guid _RemittanceId;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid RemittanceId {
            get {
                return this._RemittanceId;
            }
            set {
                // Reassigning the key its current Guid raises no notifications. Only a differing
                // value is reported to the tracker as a key change.
                if (this._RemittanceId != value) {
                    this.ReportPropertyChanging("RemittanceId");
                    this._RemittanceId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "RemittanceId");
                    this.ReportPropertyChanged("RemittanceId");
                }
            }
        }
        private string _CustomerOrderNo;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerOrderNo {
            get {
                return this._CustomerOrderNo;
            }
            set {
                this.ReportPropertyChanging("CustomerOrderNo");
                // Nullable (flag true), so a remittance may have no customer order number. The
                // value is stored without any format check.
                this._CustomerOrderNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CustomerOrderNo");
                this.ReportPropertyChanged("CustomerOrderNo");
            }
        }
        private string _PurchaseOrderNo;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PurchaseOrderNo {
            get {
                return this._PurchaseOrderNo;
            }
            set {
                this.ReportPropertyChanging("PurchaseOrderNo");
                // Independent of CustomerOrderNo. Both order numbers may be null, equal or
                // different, and these setters do not relate them.
                this._PurchaseOrderNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PurchaseOrderNo");
                this.ReportPropertyChanged("PurchaseOrderNo");
            }
        }
        /// <summary>
        /// A required date kept separate from CreatedOn. No ordering between the two is enforced.
        /// </summary>
        private global::System.DateTime _RemittanceOn;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime RemittanceOn {
            get {
                return this._RemittanceOn;
            }
            set {
                this.ReportPropertyChanging("RemittanceOn");
                this._RemittanceOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "RemittanceOn");
                this.ReportPropertyChanged("RemittanceOn");
            }
        }
        /// <summary>
        /// A nullable Guid. The setter does not look the value up or check that it refers to
        /// anything.
        /// </summary>
        private Nullable<global::System.Guid> _PayAccount;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Guid> PayAccount {
            get {
                return this._PayAccount;
            }
            set {
                this.ReportPropertyChanging("PayAccount");
                this._PayAccount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PayAccount");
                this.ReportPropertyChanged("PayAccount");
            }
        }
        /// <summary>
        /// No rule ties IncomeAccount to PayAccount, so both may be null or even hold the same
        /// Guid.
        /// </summary>
        private Nullable<global::System.Guid> _IncomeAccount;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Guid> IncomeAccount {
            get {
                return this._IncomeAccount;
            }
            set {
                this.ReportPropertyChanging("IncomeAccount");
                this._IncomeAccount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IncomeAccount");
                this.ReportPropertyChanged("IncomeAccount");
            }
        }
        private string _RemittanceBank;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RemittanceBank {
            get {
                return this._RemittanceBank;
            }
            set {
                this.ReportPropertyChanging("RemittanceBank");
                // Optional free-form text; null is accepted.
                this._RemittanceBank = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "RemittanceBank");
                this.ReportPropertyChanged("RemittanceBank");
            }
        }
        /// <summary>
        /// A required decimal with no sign or range check, so zero and negative amounts are stored
        /// as given.
        /// </summary>
        private decimal _Amount;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Amount {
            get {
                return this._Amount;
            }
            set {
                this.ReportPropertyChanging("Amount");
                this._Amount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Amount");
                this.ReportPropertyChanged("Amount");
            }
        }
        /// <summary>
        /// Stored independently of Amount, and nothing here adds the two or subtracts one from the
        /// other. For example, Amount 100.00 with AgencyFee 2.50 stays as two separate values.
        /// </summary>
        private decimal _AgencyFee;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AgencyFee {
            get {
                return this._AgencyFee;
            }
            set {
                this.ReportPropertyChanging("AgencyFee");
                this._AgencyFee = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AgencyFee");
                this.ReportPropertyChanged("AgencyFee");
            }
        }
        private string _WaterOrderNo;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string WaterOrderNo {
            get {
                return this._WaterOrderNo;
            }
            set {
                this.ReportPropertyChanging("WaterOrderNo");
                // The false flag makes this string required. A null value throws after
                // ReportPropertyChanging, which leaves the previous value in the field.
                this._WaterOrderNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "WaterOrderNo");
                this.ReportPropertyChanged("WaterOrderNo");
            }
        }
        private string _Operator;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Operator {
            get {
                return this._Operator;
            }
            set {
                this.ReportPropertyChanging("Operator");
                // Also required, and it is assigned in the factory from the @operator argument.
                this._Operator = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Operator");
                this.ReportPropertyChanged("Operator");
            }
        }
        /// <summary>
        /// All audit columns in this entity are non-nullable, so the factory needs a creator and a
        /// modifier even for a new record.
        /// </summary>
        private long _CreatedById;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long CreatedById {
            get {
                return this._CreatedById;
            }
            set {
                this.ReportPropertyChanging("CreatedById");
                this._CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
                this.ReportPropertyChanged("CreatedById");
            }
        }
        private string _CreatedByName;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatedByName {
            get {
                return this._CreatedByName;
            }
            set {
                this.ReportPropertyChanging("CreatedByName");
                // Null is rejected here, so a creator id without a name cannot be stored through
                // this setter.
                this._CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
            }
        }
        /// <summary>
        /// Required. Its order relative to ModifiedOn and RemittanceOn is not checked.
        /// </summary>
        private global::System.DateTime _CreatedOn;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedOn {
            get {
                return this._CreatedOn;
            }
            set {
                this.ReportPropertyChanging("CreatedOn");
                this._CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
            }
        }
        private long _ModifiedById;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ModifiedById {
            get {
                return this._ModifiedById;
            }
            set {
                // Every assignment is reported, including one that repeats the current id.
                this.ReportPropertyChanging("ModifiedById");
                this._ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
            }
        }
        private string _ModifiedByName;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ModifiedByName {
            get {
                return this._ModifiedByName;
            }
            set {
                this.ReportPropertyChanging("ModifiedByName");
                // Non-nullable like CreatedByName, so a null assignment throws before the field
                // changes.
                this._ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
            }
        }
        /// <summary>
        /// Required, and the factory takes it, so a brand-new remittance already carries a
        /// modification time.
        /// </summary>
        private global::System.DateTime _ModifiedOn;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ModifiedOn {
            get {
                return this._ModifiedOn;
            }
            set {
                this.ReportPropertyChanging("ModifiedOn");
                this._ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }
        /// <summary>
        /// A non-nullable byte holding 0 to 255. The setter assigns no meaning to the values.
        /// </summary>
        private byte _DeletionStateCode;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte DeletionStateCode {
            get {
                return this._DeletionStateCode;
            }
            set {
                this.ReportPropertyChanging("DeletionStateCode");
                this._DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }
        /// <summary>
        /// A required Guid that is not the key here, since RemittanceId is. With no equality guard,
        /// reassigning the same value still raises both notifications.
        /// </summary>
        private global::System.Guid _UniqueId;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UniqueId {
            get {
                return this._UniqueId;
            }
            set {
                this.ReportPropertyChanging("UniqueId");
                // The Guid passes through SetValidValue unchanged, and no uniqueness check is
                // made.
                this._UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
    }
}
