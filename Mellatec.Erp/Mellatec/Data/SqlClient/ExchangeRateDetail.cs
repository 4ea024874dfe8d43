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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ExchangeRateDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ExchangeRateDetail : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new ExchangeRateDetail object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="rate">Initial value of the Rate property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        public static ExchangeRateDetail CreateExchangeRateDetail(global::System.Byte id, global::System.Decimal rate, global::System.DateTime createdOn)
        {
            ExchangeRateDetail exchangeRateDetail = new ExchangeRateDetail();
            exchangeRateDetail.ID = id;
            exchangeRateDetail.Rate = rate;
            exchangeRateDetail.CreatedOn = createdOn;
            return exchangeRateDetail;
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
        /// The rate: one unit of the master's base currency in its target currency.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Rate
        {
            get
            {
                return _Rate;
            }
            set
            {
                OnRateChanging(value);
                ReportPropertyChanging("Rate");
                _Rate = StructuralObject.SetValidValue(value, "Rate");
                ReportPropertyChanged("Rate");
                OnRateChanged();
            }
        }
        private global::System.Decimal _Rate;
        partial void OnRateChanging(global::System.Decimal value);
        partial void OnRateChanged();

        /// <summary>
        /// The rate a customer is charged at, where it differs from Rate.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CustomerRate
        {
            get
            {
                return _CustomerRate;
            }
            set
            {
                OnCustomerRateChanging(value);
                ReportPropertyChanging("CustomerRate");
                _CustomerRate = StructuralObject.SetValidValue(value, "CustomerRate");
                ReportPropertyChanged("CustomerRate");
                OnCustomerRateChanged();
            }
        }
        private Nullable<global::System.Decimal> _CustomerRate;
        partial void OnCustomerRateChanging(Nullable<global::System.Decimal> value);
        partial void OnCustomerRateChanged();

        /// <summary>
        /// When the rate was set; the latest rate of a master is the one in force.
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
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();

        #endregion

    }
}
