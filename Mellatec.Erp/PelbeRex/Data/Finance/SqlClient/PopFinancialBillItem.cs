/*
 * Holds one bill item row as an Entity Framework ObjectContext entity, with each column kept in a
 * private backing field behind a public property. Every setter passes the value through
 * StructuralObject.SetValidValue and brackets the write with ReportPropertyChanging and
 * ReportPropertyChanged, so an attached context can see both the old and the new value. Only
 * UniqueId, which is the entity key, and CreatedOn are declared non-nullable; every other column
 * is nullable. The static factory fills just those two required properties, and it does so through
 * the setters, so the same notifications and checks apply from the start. The type is marked for
 * data-contract serialization with object references preserved, and also as Serializable.
 */
using System;
namespace PelbeRex.Data.Finance.SqlClient {
    
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="PopFinancialBillItem")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class PopFinancialBillItem : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new PopFinancialBillItem object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        public static PopFinancialBillItem CreatePopFinancialBillItem(global::System.Guid uniqueId, global::System.DateTime createdOn) {
            // The instance is filled through the public setters rather than the fields, so each
            // value goes through SetValidValue and raises the usual change notifications. Every
            // nullable column is left unassigned by this factory, and callers set the ones they
            // need afterwards.
            PopFinancialBillItem popFinancialBillItem = new PopFinancialBillItem();
            // UniqueId is the entity key (EntityKeyProperty=true), so the Guid passed here must
            // not match another PopFinancialBillItem tracked by the same context.
            popFinancialBillItem.UniqueId = uniqueId;
            popFinancialBillItem.CreatedOn = createdOn;
            return popFinancialBillItem;
        }
        private global::System.Guid _UniqueId;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UniqueId {
            get {
                return this._UniqueId;
            }
            set {
                // The equality guard means that reassigning the Guid the key already holds raises
                // no notifications. Only a genuinely different value is reported to the tracker,
                // and a context that is tracking this entity treats that as an attempt to change
                // its key.
                if (this._UniqueId != value) {
                    // ReportPropertyChanging has to run before the field is overwritten so that
                    // the tracker can capture the original value. ReportPropertyChanged runs after
                    // the write so that it records the new one. Swapping the order would report
                    // the new value as the original.
                    this.ReportPropertyChanging("UniqueId");
                    this._UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                    this.ReportPropertyChanged("UniqueId");
                }
            }
        }
        /// <summary>
        /// This is a nullable Guid, so null is a legal stored value. Unlike the key setter above,
        /// this setter has no equality guard.
        /// </summary>
        private Nullable<global::System.Guid> _PopFinancialBillId;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Guid> PopFinancialBillId {
            get {
                return this._PopFinancialBillId;
            }
            set {
                // Notifications fire on every assignment, even when the value is unchanged. For
                // example, assigning null while the field is already null still raises both the
                // changing and the changed report for PopFinancialBillId.
                this.ReportPropertyChanging("PopFinancialBillId");
                this._PopFinancialBillId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PopFinancialBillId");
                this.ReportPropertyChanged("PopFinancialBillId");
            }
        }
        /// <summary>
        /// A nullable byte, so the stored value is either null or a number from 0 to 255. The
        /// setter attaches no meaning to the numbers and does not restrict them further.
        /// </summary>
        private Nullable<byte> _BillStatus;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> BillStatus {
            get {
                return this._BillStatus;
            }
            set {
                this.ReportPropertyChanging("BillStatus");
                this._BillStatus = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BillStatus");
                this.ReportPropertyChanged("BillStatus");
            }
        }
        private string _BundleNumber;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BundleNumber {
            get {
                return this._BundleNumber;
            }
            set {
                this.ReportPropertyChanging("BundleNumber");
                // The true argument tells SetValidValue that null is allowed, which matches
                // IsNullable=true on the attribute. The string is stored as given, and no length
                // or content check is made here.
                this._BundleNumber = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BundleNumber");
                this.ReportPropertyChanged("BundleNumber");
            }
        }
        /// <summary>
        /// DateTime overloads of SetValidValue perform no check, so the value is stored exactly as
        /// passed, including its Kind.
        /// </summary>
        private Nullable<global::System.DateTime> _ShipOutTime;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> ShipOutTime {
            get {
                return this._ShipOutTime;
            }
            set {
                this.ReportPropertyChanging("ShipOutTime");
                this._ShipOutTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ShipOutTime");
                this.ReportPropertyChanged("ShipOutTime");
            }
        }
        /// <summary>
        /// None of these setters enforces any order between ShipOutTime, ReceiptTime and
        /// BillCreatedTime. A receipt time earlier than the ship-out time is stored without
        /// complaint.
        /// </summary>
        private Nullable<global::System.DateTime> _ReceiptTime;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> ReceiptTime {
            get {
                return this._ReceiptTime;
            }
            set {
                this.ReportPropertyChanging("ReceiptTime");
                this._ReceiptTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ReceiptTime");
                this.ReportPropertyChanged("ReceiptTime");
            }
        }
        /// <summary>
        /// This is a separate column from CreatedOn: BillCreatedTime is nullable and the factory
        /// does not set it, while CreatedOn is required and always passed to the factory.
        /// </summary>
        private Nullable<global::System.DateTime> _BillCreatedTime;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> BillCreatedTime {
            get {
                return this._BillCreatedTime;
            }
            set {
                this.ReportPropertyChanging("BillCreatedTime");
                this._BillCreatedTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BillCreatedTime");
                this.ReportPropertyChanged("BillCreatedTime");
            }
        }
        /// <summary>
        /// A free-form nullable string; as with BundleNumber, any text or null is accepted.
        /// </summary>
        private string _DeliveryMethod;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DeliveryMethod {
            get {
                return this._DeliveryMethod;
            }
            set {
                this.ReportPropertyChanging("DeliveryMethod");
                this._DeliveryMethod = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DeliveryMethod");
                this.ReportPropertyChanged("DeliveryMethod");
            }
        }
        /// <summary>
        /// Weights use decimal, so a value such as 1.25 is held exactly rather than being rounded
        /// into a binary fraction.
        /// </summary>
        private Nullable<decimal> _ReportedWeight;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ReportedWeight {
            get {
                return this._ReportedWeight;
            }
            set {
                this.ReportPropertyChanging("ReportedWeight");
                this._ReportedWeight = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ReportedWeight");
                this.ReportPropertyChanged("ReportedWeight");
            }
        }
        /// <summary>
        /// This column is independent of ReportedWeight, and neither setter reads or changes the
        /// other weight columns.
        /// </summary>
        private Nullable<decimal> _PlatformWeight;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> PlatformWeight {
            get {
                return this._PlatformWeight;
            }
            set {
                this.ReportPropertyChanging("PlatformWeight");
                this._PlatformWeight = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PlatformWeight");
                this.ReportPropertyChanged("PlatformWeight");
            }
        }
        /// <summary>
        /// FinalWeight is stored as given. Assigning ReportedWeight or PlatformWeight leaves it
        /// untouched, so it stays null until it is set explicitly.
        /// </summary>
        private Nullable<decimal> _FinalWeight;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> FinalWeight {
            get {
                return this._FinalWeight;
            }
            set {
                this.ReportPropertyChanging("FinalWeight");
                this._FinalWeight = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "FinalWeight");
                this.ReportPropertyChanged("FinalWeight");
            }
        }
        /// <summary>
        /// This is a stored column, not a computed one. For example, with ReportedWeight 2.0 and
        /// PlatformWeight 2.5, WeightDifference keeps whatever it was last assigned, which is null
        /// on a fresh instance, until someone sets it.
        /// </summary>
        private Nullable<decimal> _WeightDifference;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> WeightDifference {
            get {
                return this._WeightDifference;
            }
            set {
                this.ReportPropertyChanging("WeightDifference");
                this._WeightDifference = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "WeightDifference");
                this.ReportPropertyChanged("WeightDifference");
            }
        }
        /// <summary>
        /// Null and 0 are different stored values for this column. No sign check is made, so a
        /// negative fee is kept as given.
        /// </summary>
        private Nullable<decimal> _ServiceFee;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ServiceFee {
            get {
                return this._ServiceFee;
            }
            set {
                this.ReportPropertyChanging("ServiceFee");
                this._ServiceFee = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ServiceFee");
                this.ReportPropertyChanged("ServiceFee");
            }
        }
        /// <summary>
        /// One of only two non-nullable columns in this entity, and the factory assigns it.
        /// </summary>
        private global::System.DateTime _CreatedOn;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedOn {
            get {
                return this._CreatedOn;
            }
            set {
                // Like the other non-key setters, this one reports the change even when the same
                // DateTime is assigned again.
                this.ReportPropertyChanging("CreatedOn");
                this._CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
            }
        }
        /// <summary>
        /// A nullable long in this entity, so a row may have no creator id. The factory does not
        /// take this value.
        /// </summary>
        private Nullable<long> _CreatedById;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> CreatedById {
            get {
                return this._CreatedById;
            }
            set {
                this.ReportPropertyChanging("CreatedById");
                this._CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
                this.ReportPropertyChanged("CreatedById");
            }
        }
        /// <summary>
        /// The true flag allows null, so the creator name can be absent even when CreatedById is
        /// set. The two properties are not kept in step by these setters.
        /// </summary>
        private string _CreatedByName;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatedByName {
            get {
                return this._CreatedByName;
            }
            set {
                this.ReportPropertyChanging("CreatedByName");
                this._CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
            }
        }
        /// <summary>
        /// Nullable, and unlike CreatedOn it is not set by the factory.
        /// </summary>
        private Nullable<global::System.DateTime> _ModifiedOn;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> ModifiedOn {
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
        /// A nullable long, assigned independently of ModifiedOn and ModifiedByName.
        /// </summary>
        private Nullable<long> _ModifiedById;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> ModifiedById {
            get {
                return this._ModifiedById;
            }
            set {
                this.ReportPropertyChanging("ModifiedById");
                this._ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
            }
        }
        private string _ModifiedByName;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ModifiedByName {
            get {
                return this._ModifiedByName;
            }
            set {
                this.ReportPropertyChanging("ModifiedByName");
                // Null is accepted here because the flag is true.
                this._ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
            }
        }
        /// <summary>
        /// A nullable byte, limited to null or 0 to 255. The setter assigns no meaning to
        /// particular codes.
        /// </summary>
        private Nullable<byte> _DeletionStateCode;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> DeletionStateCode {
            get {
                return this._DeletionStateCode;
            }
            set {
                this.ReportPropertyChanging("DeletionStateCode");
                // As with the other nullable value columns, SetValidValue performs no check, and
                // the value is stored after the changing report.
                this._DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }
    }
}
