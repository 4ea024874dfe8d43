/*
 * Represents a StockOutBoxDiscountAmount record as an Entity Framework entity keyed by a Guid. It
 * holds a box serial number, a required OriginalAmount, an optional DiscountAmount and Remark, and
 * who created it and when. The factory takes the key and the four non-nullable members. Every
 * setter then runs a partial Changing hook, ReportPropertyChanging, SetValidValue,
 * ReportPropertyChanged and a partial Changed hook in that order, so the inherited change tracking
 * sees both the old and the new value. No code here computes either amount from the other; both
 * are stored exactly as assigned.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="StockOutBoxDiscountAmount")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class StockOutBoxDiscountAmount : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new StockOutBoxDiscountAmount object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="originalAmount">Initial value of the OriginalAmount property.</param>
        public static StockOutBoxDiscountAmount CreateStockOutBoxDiscountAmount(global::System.Guid uniqueId, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Decimal originalAmount)
        {
            // Assignments run through the setters in parameter order. A null createdByName
            // therefore throws a ConstraintException after UniqueId and CreatedById are already
            // set, and no object is returned. DiscountAmount, BoxSerialNo and Remark stay null.
            StockOutBoxDiscountAmount stockOutBoxDiscountAmount = new StockOutBoxDiscountAmount();
            stockOutBoxDiscountAmount.UniqueId = uniqueId;
            stockOutBoxDiscountAmount.CreatedById = createdById;
            stockOutBoxDiscountAmount.CreatedByName = createdByName;
            stockOutBoxDiscountAmount.CreatedOn = createdOn;
            stockOutBoxDiscountAmount.OriginalAmount = originalAmount;
            return stockOutBoxDiscountAmount;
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
                // A key assignment equal to the current value is ignored. This keeps re-setting
                // the same key on a tracked entity from being reported as a key change, which
                // Entity Framework would reject.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    // Issued before the field write so the change tracker can capture the old key
                    // first.
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        /// <summary>
        /// Partial hooks; a call whose method has no body in any part of the class is removed along
        /// with the evaluation of its argument.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BoxSerialNo
        {
            get
            {
                return _BoxSerialNo;
            }
            set
            {
                // Runs on every assignment, including one with the same value, because non-key
                // setters have no equality check.
                OnBoxSerialNoChanging(value);
                ReportPropertyChanging("BoxSerialNo");
                // Nullable member: the true argument lets null be stored.
                _BoxSerialNo = StructuralObject.SetValidValue(value, true, "BoxSerialNo");
                ReportPropertyChanged("BoxSerialNo");
                OnBoxSerialNoChanged();
            }
        }
        private global::System.String _BoxSerialNo;
        partial void OnBoxSerialNoChanging(global::System.String value);
        partial void OnBoxSerialNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                // CreatedById is a plain Int64, so any value, zero or negative included, passes
                // SetValidValue unchanged.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private global::System.Int64 _CreatedById;
        /// <summary>
        /// Hooks around CreatedById, called only if some part of the class implements them.
        /// </summary>
        partial void OnCreatedByIdChanging(global::System.Int64 value);
        partial void OnCreatedByIdChanged();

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
                // The false argument makes a null CreatedByName throw a ConstraintException after
                // ReportPropertyChanging but before the field changes.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                // Runs after the new name is stored, so a body here sees the updated value.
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
                // DateTime has no null to reject, so the value and its Kind are stored as passed.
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
        public Nullable<global::System.Decimal> DiscountAmount
        {
            get
            {
                return _DiscountAmount;
            }
            set
            {
                OnDiscountAmountChanging(value);
                ReportPropertyChanging("DiscountAmount");
                // For a Nullable<Decimal>, SetValidValue accepts null and any value, so null stays
                // null rather than becoming zero. A negative value, or one larger than
                // OriginalAmount, is not refused here.
                _DiscountAmount = StructuralObject.SetValidValue(value, "DiscountAmount");
                ReportPropertyChanged("DiscountAmount");
                OnDiscountAmountChanged();
            }
        }
        /// <summary>
        /// Backing field for DiscountAmount. It has no value until assigned, since the factory does
        /// not set it.
        /// </summary>
        private Nullable<global::System.Decimal> _DiscountAmount;
        partial void OnDiscountAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnDiscountAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal OriginalAmount
        {
            get
            {
                return _OriginalAmount;
            }
            set
            {
                OnOriginalAmountChanging(value);
                ReportPropertyChanging("OriginalAmount");
                // Required Decimal: it cannot be null, and SetValidValue neither rounds nor bounds
                // it, so 12.345 stays 12.345 in the entity.
                _OriginalAmount = StructuralObject.SetValidValue(value, "OriginalAmount");
                ReportPropertyChanged("OriginalAmount");
                OnOriginalAmountChanged();
            }
        }
        /// <summary>
        /// Starts at zero for an object built with new rather than the factory, since decimal
        /// defaults to zero.
        /// </summary>
        private global::System.Decimal _OriginalAmount;
        partial void OnOriginalAmountChanging(global::System.Decimal value);
        partial void OnOriginalAmountChanged();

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
                // Remark is nullable, so null and any text pass unchanged.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();

        #endregion

    }
}
