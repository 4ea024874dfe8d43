/*
 * Maps one box's delivery-freight row to an Entity Framework entity, holding a 64-bit key, the box
 * serial number, a decimal amount and an optional payment time, each set through the tracked
 * pattern of report changing, validate and store, report changed.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// A box's delivery freight on a delivery order (025's DeliveryExpressManage adds the unpaid ones to the order's freight):
    /// the box's serial number, the amount and when it was paid.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="TransnationalOrder2BoxFreight")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TransnationalOrder2BoxFreight : EntityObject
    {
        /// <summary>
        /// Only the key setter compares before reporting, so reassigning the same Id on a tracked
        /// row reports nothing, while the other setters always report.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Id
        {
            get { return _Id; }
            set { if (_Id != value) { ReportPropertyChanging("Id"); _Id = StructuralObject.SetValidValue(value, "Id"); ReportPropertyChanged("Id"); } }
        }
        private global::System.Int64 _Id;

        /// <summary>
        /// There is no factory method here, so BoxSerialNo starts null even though its setter
        /// throws on null; assign a string before saving.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String BoxSerialNo
        {
            get { return _BoxSerialNo; }
            set { ReportPropertyChanging("BoxSerialNo"); _BoxSerialNo = StructuralObject.SetValidValue(value, false, "BoxSerialNo"); ReportPropertyChanged("BoxSerialNo"); }
        }
        private global::System.String _BoxSerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Amount
        {
            get { return _Amount; }
            set { ReportPropertyChanging("Amount"); _Amount = StructuralObject.SetValidValue(value, "Amount"); ReportPropertyChanged("Amount"); }
        }
        private global::System.Decimal _Amount;

        /// <summary>
        /// PayFreightOn is the only nullable column and stays null until a payment time is
        /// assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> PayFreightOn
        {
            get { return _PayFreightOn; }
            set { ReportPropertyChanging("PayFreightOn"); _PayFreightOn = StructuralObject.SetValidValue(value, "PayFreightOn"); ReportPropertyChanged("PayFreightOn"); }
        }
        private Nullable<global::System.DateTime> _PayFreightOn;
    }
}
