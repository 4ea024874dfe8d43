/*
 * Maps one row of the CustomerRank2TransationalFreightPrices entity set in PelbeRex_DevelopeModel
 * to an Entity Framework EntityObject with a byte key and three required scalar columns. New rows
 * come from the static factory, which sets only the key. Every setter runs the same sequence:
 * partial Changing hook, ReportPropertyChanging, SetValidValue into the backing field,
 * ReportPropertyChanged, partial Changed hook. That sequence keeps the object context's change
 * tracker informed of each write.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerRank2TransationalFreightPrices")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerRank2TransationalFreightPrices : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CustomerRank2TransationalFreightPrices object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static CustomerRank2TransationalFreightPrices CreateCustomerRank2TransationalFreightPrices(global::System.Byte id)
        {
            // Only the key is assigned here. FreightPriceId, RankId and Amount keep their defaults
            // of 0, 0 and 0m, and because they are non-nullable they are stored as zeros unless
            // set before saving.
            CustomerRank2TransationalFreightPrices customerRank2TransationalFreightPrices = new CustomerRank2TransationalFreightPrices();
            customerRank2TransationalFreightPrices.ID = id;
            return customerRank2TransationalFreightPrices;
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
                // Only the key setter skips equal values, so assigning the current ID (for example
                // 0 on a fresh object) runs no hooks and reports no change. Entity Framework
                // rejects key changes reported on attached entities that are not newly added, so
                // this guard lets a no-op assignment through.
                if (_ID != value)
                {
                    // The Changing hook runs before the tracker is told, so an implementing
                    // partial can throw to veto the new value while the field is still unchanged.
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Because ID is a byte, keys can only range from 0 to 255.
        /// </summary>
        private global::System.Byte _ID;
        /// <summary>
        /// These are partial hooks. Without an implementation in another part of the class, the
        /// calls to them have no effect and their arguments are not evaluated.
        /// </summary>
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// The price tier (FreightLadderPriceDetail.FreightPriceId) this member-rank price replaces.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 FreightPriceId
        {
            get
            {
                return _FreightPriceId;
            }
            set
            {
                // Non-key setters have no equality check, so assigning the same value again still
                // runs both hooks and both change reports.
                OnFreightPriceIdChanging(value);
                ReportPropertyChanging("FreightPriceId");
                _FreightPriceId = StructuralObject.SetValidValue(value, "FreightPriceId");
                ReportPropertyChanged("FreightPriceId");
                OnFreightPriceIdChanged();
            }
        }
        private global::System.Int64 _FreightPriceId;
        partial void OnFreightPriceIdChanging(global::System.Int64 value);
        partial void OnFreightPriceIdChanged();

        /// <summary>
        /// The customer rank the price is for.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RankId
        {
            get
            {
                return _RankId;
            }
            set
            {
                OnRankIdChanging(value);
                ReportPropertyChanging("RankId");
                _RankId = StructuralObject.SetValidValue(value, "RankId");
                ReportPropertyChanged("RankId");
                OnRankIdChanged();
            }
        }
        private global::System.Int32 _RankId;
        partial void OnRankIdChanging(global::System.Int32 value);
        partial void OnRankIdChanged();

        /// <summary>
        /// The price per unit of weight or volume for that rank.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                OnAmountChanging(value);
                ReportPropertyChanging("Amount");
                // For a decimal, SetValidValue returns the value unchanged. This class checks
                // neither range nor scale, so a negative or very precise Amount reaches the store
                // as given.
                _Amount = StructuralObject.SetValidValue(value, "Amount");
                ReportPropertyChanged("Amount");
                OnAmountChanged();
            }
        }
        private global::System.Decimal _Amount;
        partial void OnAmountChanging(global::System.Decimal value);
        partial void OnAmountChanged();

        #endregion

    }
}
