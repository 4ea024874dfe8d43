/*
 * Maps the Agent2FreightTemplatePriceDetails entity, a byte-keyed price row that links a RuleId
 * and a TemplateId to a Price from a StartValue. It also carries optional EndValue, RePrice,
 * CategoryId and TypeId values. The factory takes the six non-nullable members and leaves the four
 * nullable ones at null. Every setter follows the same sequence: partial Changing hook,
 * ReportPropertyChanging, SetValidValue, ReportPropertyChanged, partial Changed hook. This way the
 * Entity Framework change tracker records the original value before the write and the new one
 * after. Only the ID setter skips writes of an unchanged value.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Agent2FreightTemplatePriceDetails")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Agent2FreightTemplatePriceDetails : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Agent2FreightTemplatePriceDetails object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="price">Initial value of the Price property.</param>
        /// <param name="ruleId">Initial value of the RuleId property.</param>
        /// <param name="startValue">Initial value of the StartValue property.</param>
        /// <param name="templateId">Initial value of the TemplateId property.</param>
        public static Agent2FreightTemplatePriceDetails CreateAgent2FreightTemplatePriceDetails(global::System.Byte id, global::System.Byte deletionStateCode, global::System.Decimal price, global::System.Guid ruleId, global::System.Decimal startValue, global::System.Guid templateId)
        {
            // The arguments are applied in declaration order through the setters. CategoryId,
            // EndValue, RePrice and TypeId are not parameters, so a row built here has HasValue
            // false for all four until they are set.
            Agent2FreightTemplatePriceDetails agent2FreightTemplatePriceDetails = new Agent2FreightTemplatePriceDetails();
            agent2FreightTemplatePriceDetails.ID = id;
            agent2FreightTemplatePriceDetails.DeletionStateCode = deletionStateCode;
            agent2FreightTemplatePriceDetails.Price = price;
            agent2FreightTemplatePriceDetails.RuleId = ruleId;
            agent2FreightTemplatePriceDetails.StartValue = startValue;
            agent2FreightTemplatePriceDetails.TemplateId = templateId;
            // The returned object belongs to no context until a caller adds or attaches it; before
            // that, the change reports only raise events on the object itself.
            return agent2FreightTemplatePriceDetails;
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
                // The key is a Byte, which allows 256 distinct IDs from 0 to 255. The comparison
                // keeps an unchanged key from being reported.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    // OnIDChanged runs after ReportPropertyChanged, so an implementation sees the
                    // stored key, and PropertyChanged listeners have already been notified.
                    OnIDChanged();
                }
            }
        }
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> CategoryId
        {
            get
            {
                return _CategoryId;
            }
            set
            {
                // CategoryId is Nullable<Byte>, so assigning null clears it; the model marks the
                // column nullable, so the write is accepted.
                OnCategoryIdChanging(value);
                ReportPropertyChanging("CategoryId");
                _CategoryId = StructuralObject.SetValidValue(value, "CategoryId");
                ReportPropertyChanged("CategoryId");
                OnCategoryIdChanged();
            }
        }
        /// <summary>
        /// Backing field for CategoryId. default(Nullable&lt;Byte&gt;) is null, which is why the
        /// factory can omit it.
        /// </summary>
        private Nullable<global::System.Byte> _CategoryId;
        /// <summary>
        /// CategoryId's hooks take Nullable&lt;Byte&gt;, so an implementation must handle null as
        /// well as byte values.
        /// </summary>
        partial void OnCategoryIdChanging(Nullable<global::System.Byte> value);
        partial void OnCategoryIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                // DeletionStateCode is required and byte-sized. The factory must supply it, and
                // values above 255 need an explicit narrowing conversion by the caller.
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                // ReportPropertyChanged follows the write, so listeners notified through
                // PropertyChanged read the new value.
                OnDeletionStateCodeChanged();
            }
        }
        private global::System.Byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
        partial void OnDeletionStateCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> EndValue
        {
            get
            {
                return _EndValue;
            }
            set
            {
                // EndValue may be null while StartValue may not, so a row can carry a start
                // without an end. The setters accept any decimal and check no order between the
                // two; for example, StartValue 100 with EndValue 50 is stored as given.
                OnEndValueChanging(value);
                ReportPropertyChanging("EndValue");
                _EndValue = StructuralObject.SetValidValue(value, "EndValue");
                ReportPropertyChanged("EndValue");
                OnEndValueChanged();
            }
        }
        private Nullable<global::System.Decimal> _EndValue;
        partial void OnEndValueChanging(Nullable<global::System.Decimal> value);
        partial void OnEndValueChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Price
        {
            get
            {
                return _Price;
            }
            set
            {
                // Price is a required decimal with no sign or range check here, so zero and
                // negative prices pass through. Reassigning the same amount still raises the
                // change events.
                OnPriceChanging(value);
                ReportPropertyChanging("Price");
                _Price = StructuralObject.SetValidValue(value, "Price");
                ReportPropertyChanged("Price");
                OnPriceChanged();
            }
        }
        private global::System.Decimal _Price;
        partial void OnPriceChanging(global::System.Decimal value);
        partial void OnPriceChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> RePrice
        {
            get
            {
                return _RePrice;
            }
            set
            {
                // RePrice is a second, optional amount. Null is a separate state from zero, so
                // readers must check HasValue before using it.
                OnRePriceChanging(value);
                ReportPropertyChanging("RePrice");
                _RePrice = StructuralObject.SetValidValue(value, "RePrice");
                ReportPropertyChanged("RePrice");
                OnRePriceChanged();
            }
        }
        private Nullable<global::System.Decimal> _RePrice;
        partial void OnRePriceChanging(Nullable<global::System.Decimal> value);
        partial void OnRePriceChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RuleId
        {
            get
            {
                return _RuleId;
            }
            set
            {
                // RuleId and TemplateId are plain Guid values with no navigation property here, so
                // nothing in this class checks that they match an existing rule or template.
                OnRuleIdChanging(value);
                ReportPropertyChanging("RuleId");
                _RuleId = StructuralObject.SetValidValue(value, "RuleId");
                ReportPropertyChanged("RuleId");
                OnRuleIdChanged();
            }
        }
        private global::System.Guid _RuleId;
        partial void OnRuleIdChanging(global::System.Guid value);
        partial void OnRuleIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal StartValue
        {
            get
            {
                return _StartValue;
            }
            set
            {
                // Decimal keeps the exact base-10 value, so a StartValue such as 10.5 is stored
                // without binary rounding.
                OnStartValueChanging(value);
                ReportPropertyChanging("StartValue");
                _StartValue = StructuralObject.SetValidValue(value, "StartValue");
                ReportPropertyChanged("StartValue");
                OnStartValueChanged();
            }
        }
        private global::System.Decimal _StartValue;
        partial void OnStartValueChanging(global::System.Decimal value);
        partial void OnStartValueChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid TemplateId
        {
            get
            {
                return _TemplateId;
            }
            set
            {
                // As with RuleId, reassigning the same TemplateId still reports a change, because
                // only the key setter compares before writing.
                OnTemplateIdChanging(value);
                ReportPropertyChanging("TemplateId");
                _TemplateId = StructuralObject.SetValidValue(value, "TemplateId");
                ReportPropertyChanged("TemplateId");
                OnTemplateIdChanged();
            }
        }
        private global::System.Guid _TemplateId;
        partial void OnTemplateIdChanging(global::System.Guid value);
        partial void OnTemplateIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> TypeId
        {
            get
            {
                return _TypeId;
            }
            set
            {
                // TypeId is an optional byte like CategoryId. Both use the Nullable overload of
                // SetValidValue, which passes null through.
                OnTypeIdChanging(value);
                ReportPropertyChanging("TypeId");
                _TypeId = StructuralObject.SetValidValue(value, "TypeId");
                ReportPropertyChanged("TypeId");
                OnTypeIdChanged();
            }
        }
        private Nullable<global::System.Byte> _TypeId;
        partial void OnTypeIdChanging(Nullable<global::System.Byte> value);
        partial void OnTypeIdChanged();

        #endregion

    }
}
