/*
 * Maps one discount rule row to an Entity Framework entity: a byte key, two int type codes, a
 * StartValue/EndValue pair of decimals and an optional Discount. The factory fills every
 * non-nullable column through the public setters and leaves Discount null. Each setter runs the
 * same order: partial Changing hook, tracker notice, validated write, tracker notice, partial
 * Changed hook. The hooks and the change tracker therefore see the old value first and the new one
 * after. Only the ID setter checks for equality before doing any of this.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="MemberDayDiscountRule")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MemberDayDiscountRule : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new MemberDayDiscountRule object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="discountType">Initial value of the DiscountType property.</param>
        /// <param name="endValue">Initial value of the EndValue property.</param>
        /// <param name="ruleType">Initial value of the RuleType property.</param>
        /// <param name="startValue">Initial value of the StartValue property.</param>
        public static MemberDayDiscountRule CreateMemberDayDiscountRule(global::System.Byte id, global::System.Int32 discountType, global::System.Decimal endValue, global::System.Int32 ruleType, global::System.Decimal startValue)
        {
            // The new instance is detached, so the setters below notify no context; the object is
            // tracked only once a caller adds it.
            MemberDayDiscountRule memberDayDiscountRule = new MemberDayDiscountRule();
            memberDayDiscountRule.ID = id;
            memberDayDiscountRule.DiscountType = discountType;
            memberDayDiscountRule.EndValue = endValue;
            memberDayDiscountRule.RuleType = ruleType;
            // The two bounds are set independently, in alphabetical order rather than
            // start-before-end, which changes nothing because no setter reads another property.
            memberDayDiscountRule.StartValue = startValue;
            return memberDayDiscountRule;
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
                // Only the key is guarded: setting ID to 5 when it is already 5 skips hooks and
                // notifications, whereas the other setters run their full sequence even for an
                // equal value.
                if (_ID != value)
                {
                    // The Changing hook runs before ReportPropertyChanging, so a hook that throws
                    // stops the assignment before the tracker hears of it, leaving _ID untouched.
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // For a value type SetValidValue returns the value unchanged; the byte type
                    // itself limits ID to 0 through 255.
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
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Discount
        {
            get
            {
                return _Discount;
            }
            set
            {
                // No equality check here, so writing the same Discount again still reports a
                // change to the tracker.
                OnDiscountChanging(value);
                ReportPropertyChanging("Discount");
                // Null is accepted, matching IsNullable=true on the attribute; a rule created by
                // the factory keeps Discount null until a caller sets it.
                _Discount = StructuralObject.SetValidValue(value, "Discount");
                ReportPropertyChanged("Discount");
                OnDiscountChanged();
            }
        }
        private Nullable<global::System.Decimal> _Discount;
        partial void OnDiscountChanging(Nullable<global::System.Decimal> value);
        partial void OnDiscountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DiscountType
        {
            get
            {
                return _DiscountType;
            }
            set
            {
                // DiscountType is a raw int with no range check here; any Int32 value is stored.
                OnDiscountTypeChanging(value);
                ReportPropertyChanging("DiscountType");
                _DiscountType = StructuralObject.SetValidValue(value, "DiscountType");
                ReportPropertyChanged("DiscountType");
                OnDiscountTypeChanged();
            }
        }
        private global::System.Int32 _DiscountType;
        partial void OnDiscountTypeChanging(global::System.Int32 value);
        partial void OnDiscountTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EndValue
        {
            get
            {
                return _EndValue;
            }
            set
            {
                OnEndValueChanging(value);
                ReportPropertyChanging("EndValue");
                // EndValue is a non-nullable decimal, so it can be overwritten but never cleared;
                // a rule built with the bare constructor holds 0 here.
                _EndValue = StructuralObject.SetValidValue(value, "EndValue");
                ReportPropertyChanged("EndValue");
                OnEndValueChanged();
            }
        }
        private global::System.Decimal _EndValue;
        partial void OnEndValueChanging(global::System.Decimal value);
        partial void OnEndValueChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RuleType
        {
            get
            {
                return _RuleType;
            }
            set
            {
                OnRuleTypeChanging(value);
                ReportPropertyChanging("RuleType");
                // Like DiscountType, RuleType accepts any Int32; no value is mapped or checked in
                // this class.
                _RuleType = StructuralObject.SetValidValue(value, "RuleType");
                ReportPropertyChanged("RuleType");
                OnRuleTypeChanged();
            }
        }
        private global::System.Int32 _RuleType;
        partial void OnRuleTypeChanging(global::System.Int32 value);
        partial void OnRuleTypeChanged();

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
                OnStartValueChanging(value);
                ReportPropertyChanging("StartValue");
                // As with EndValue, a rule built with the bare constructor rather than the factory
                // holds 0 here until set.
                _StartValue = StructuralObject.SetValidValue(value, "StartValue");
                ReportPropertyChanged("StartValue");
                OnStartValueChanged();
            }
        }
        private global::System.Decimal _StartValue;
        partial void OnStartValueChanging(global::System.Decimal value);
        partial void OnStartValueChanged();

        #endregion

    }
}
