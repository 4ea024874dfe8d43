/*
 * Maps the CouponActivityRule entity type of the PelbeRex_DevelopeModel conceptual model onto a
 * change-tracked Entity Framework object keyed by a byte ID. It carries a required FrontWebsiteId
 * integer, an optional ExpiredOn timestamp and an optional PromotionCode string. Each setter wraps
 * the field write in the partial changing and changed hooks and in ReportPropertyChanging and
 * ReportPropertyChanged, with StructuralObject.SetValidValue in between. CreateCouponActivityRule
 * fills only the key and FrontWebsiteId, leaving ExpiredOn and PromotionCode null.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CouponActivityRule")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CouponActivityRule : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CouponActivityRule object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="frontWebsiteId">Initial value of the FrontWebsiteId property.</param>
        public static CouponActivityRule CreateCouponActivityRule(global::System.Byte id, global::System.Int32 frontWebsiteId)
        {
            // The object is built outside any context, so the key may be set freely and the change
            // reports go to no tracker.
            CouponActivityRule couponActivityRule = new CouponActivityRule();
            couponActivityRule.ID = id;
            // FrontWebsiteId is an Int32 and cannot be null, so any value, including 0 or a
            // negative number, is stored; its setter has no equality check and always reports a
            // change.
            couponActivityRule.FrontWebsiteId = frontWebsiteId;
            return couponActivityRule;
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
                // The guard keeps a same-value key assignment silent, so
                // CreateCouponActivityRule(0, 5) leaves ID at its default 0 without notifications.
                // A different key on an attached entity that is not in the added state is refused
                // by Entity Framework.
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
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ExpiredOn
        {
            get
            {
                return _ExpiredOn;
            }
            set
            {
                OnExpiredOnChanging(value);
                ReportPropertyChanging("ExpiredOn");
                // A null ExpiredOn is stored as null. A set value is kept as given, with no
                // time-zone or range conversion here.
                _ExpiredOn = StructuralObject.SetValidValue(value, "ExpiredOn");
                ReportPropertyChanged("ExpiredOn");
                OnExpiredOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ExpiredOn;
        partial void OnExpiredOnChanging(Nullable<global::System.DateTime> value);
        partial void OnExpiredOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 FrontWebsiteId
        {
            get
            {
                return _FrontWebsiteId;
            }
            set
            {
                OnFrontWebsiteIdChanging(value);
                ReportPropertyChanging("FrontWebsiteId");
                // A non-nullable Int32 passes validation unchanged, so no range rule on website
                // ids is enforced in this class.
                _FrontWebsiteId = StructuralObject.SetValidValue(value, "FrontWebsiteId");
                ReportPropertyChanged("FrontWebsiteId");
                OnFrontWebsiteIdChanged();
            }
        }
        private global::System.Int32 _FrontWebsiteId;
        partial void OnFrontWebsiteIdChanging(global::System.Int32 value);
        partial void OnFrontWebsiteIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PromotionCode
        {
            get
            {
                return _PromotionCode;
            }
            set
            {
                OnPromotionCodeChanging(value);
                ReportPropertyChanging("PromotionCode");
                // Passing true allows a null code. Any string, empty included, is stored
                // unchanged, and each assignment is reported to the tracker even if equal to the
                // current value.
                _PromotionCode = StructuralObject.SetValidValue(value, true, "PromotionCode");
                ReportPropertyChanged("PromotionCode");
                OnPromotionCodeChanged();
            }
        }
        private global::System.String _PromotionCode;
        partial void OnPromotionCodeChanging(global::System.String value);
        partial void OnPromotionCodeChanged();

        #endregion

    }
}
