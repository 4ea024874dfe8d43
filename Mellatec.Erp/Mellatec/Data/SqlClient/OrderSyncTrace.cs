/*
 * Defines an Entity Framework entity for the OrderSyncTrace type of the PelbeRex_DevelopeModel
 * model: a Guid key, a creation time and two optional strings. Callers either use the static
 * factory, which fills the two non-nullable members, or set properties directly. Every setter
 * follows the same order: partial Changing hook, changing report to the EntityObject base,
 * validation through StructuralObject.SetValidValue, field write, changed report, partial Changed
 * hook.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="OrderSyncTrace")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class OrderSyncTrace : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new OrderSyncTrace object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        public static OrderSyncTrace CreateOrderSyncTrace(global::System.Guid id, global::System.DateTime createdOn)
        {
            // Only ID and CreatedOn are assigned, since they are the members mapped as
            // non-nullable; HtmlResult and TradeOutSN stay null until a caller sets them.
            OrderSyncTrace orderSyncTrace = new OrderSyncTrace();
            orderSyncTrace.ID = id;
            orderSyncTrace.CreatedOn = createdOn;
            return orderSyncTrace;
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
                // The equality check turns re-assigning the current key into a no-op with no
                // reports or hooks. A real change on an entity the context already tracks is
                // refused by the change tracker, because key members may not change once attached.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    // Changing is reported before the field is written and Changed after it, so
                    // the tracker can capture the original value before it is overwritten.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Guid _ID;
        /// <summary>
        /// A partial method with no implementing declaration is removed along with every call to
        /// it, as C# specifies, so these hooks cost nothing unless another part of the class
        /// defines them.
        /// </summary>
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();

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
                // Unlike the key setter there is no equality check, so assigning the same time
                // again still raises both reports and both hooks.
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
        public global::System.String HtmlResult
        {
            get
            {
                return _HtmlResult;
            }
            set
            {
                OnHtmlResultChanging(value);
                ReportPropertyChanging("HtmlResult");
                // The true argument lets SetValidValue accept null, matching IsNullable=true in
                // the mapping, which is why the factory does not require this value.
                _HtmlResult = StructuralObject.SetValidValue(value, true, "HtmlResult");
                ReportPropertyChanged("HtmlResult");
                OnHtmlResultChanged();
            }
        }
        private global::System.String _HtmlResult;
        partial void OnHtmlResultChanging(global::System.String value);
        partial void OnHtmlResultChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TradeOutSN
        {
            get
            {
                return _TradeOutSN;
            }
            set
            {
                OnTradeOutSNChanging(value);
                ReportPropertyChanging("TradeOutSN");
                _TradeOutSN = StructuralObject.SetValidValue(value, true, "TradeOutSN");
                ReportPropertyChanged("TradeOutSN");
                OnTradeOutSNChanged();
            }
        }
        private global::System.String _TradeOutSN;
        partial void OnTradeOutSNChanging(global::System.String value);
        partial void OnTradeOutSNChanged();

        #endregion

    }
}
