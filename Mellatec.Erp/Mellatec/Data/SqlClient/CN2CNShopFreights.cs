/*
 * Entity Framework entity object describing one shop freight setting: a Byte key ID, an Int32
 * FreightTypeId, and ten optional string slots, ParameterValue1 through ParameterValue10.
 * CreateCN2CNShopFreights sets only the key, so FreightTypeId starts at 0 and every parameter slot
 * starts as null. All ten slots are plain text with null allowed, so any number or flag a freight
 * mode needs has to be parsed by whoever reads it; nothing here converts or validates the slots.
 * Each setter runs the partial Changing hook, reports the change, writes through SetValidValue,
 * reports again and runs the Changed hook.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CN2CNShopFreights")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CN2CNShopFreights : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CN2CNShopFreights object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static CN2CNShopFreights CreateCN2CNShopFreights(global::System.Byte id)
        {
            CN2CNShopFreights cN2CNShopFreights = new CN2CNShopFreights();
            // FreightTypeId is left at 0 here; a caller that never sets it saves a freight mode of
            // 0.
            cN2CNShopFreights.ID = id;
            return cN2CNShopFreights;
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
                // Equality guard on the key: setting ID to the value it already holds does
                // nothing, so CreateCN2CNShopFreights(0) fires no notification at all.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // Written after ReportPropertyChanging has captured the old key and before
                    // ReportPropertyChanged announces the new one; swapping these steps would make
                    // the tracker record the new value as the original.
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
        /// The freight mode (E_MallFreightType); ParameterValue1 to ParameterValue10 hold its
        /// settings as text, their meaning depending on the mode.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 FreightTypeId
        {
            get
            {
                return _FreightTypeId;
            }
            set
            {
                // Changing the mode does not clear ParameterValue1 through ParameterValue10, so
                // slots filled for the previous mode keep their text unless they are reset
                // separately.
                OnFreightTypeIdChanging(value);
                ReportPropertyChanging("FreightTypeId");
                // Any Int32 is stored; nothing here checks it against E_MallFreightType.
                _FreightTypeId = StructuralObject.SetValidValue(value, "FreightTypeId");
                ReportPropertyChanged("FreightTypeId");
                OnFreightTypeIdChanged();
            }
        }
        private global::System.Int32 _FreightTypeId;
        partial void OnFreightTypeIdChanging(global::System.Int32 value);
        partial void OnFreightTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ParameterValue1
        {
            get
            {
                // Returns null for a slot that was never assigned, since CreateCN2CNShopFreights
                // fills none of them.
                return _ParameterValue1;
            }
            set
            {
                // The hook receives the proposed text while _ParameterValue1 still holds the old;
                // a partial implementation can inspect or log it but cannot replace the value
                // written below.
                OnParameterValue1Changing(value);
                ReportPropertyChanging("ParameterValue1");
                // true lets null through, so an unused slot can be cleared by assigning null; this
                // class treats an empty string and null as different values.
                _ParameterValue1 = StructuralObject.SetValidValue(value, true, "ParameterValue1");
                ReportPropertyChanged("ParameterValue1");
                OnParameterValue1Changed();
            }
        }
        private global::System.String _ParameterValue1;
        partial void OnParameterValue1Changing(global::System.String value);
        partial void OnParameterValue1Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ParameterValue2
        {
            get
            {
                return _ParameterValue2;
            }
            set
            {
                OnParameterValue2Changing(value);
                ReportPropertyChanging("ParameterValue2");
                // Follows the same sequence as ParameterValue1; each slot has its own pair of
                // hooks, so code reacting to one slot is not called for the others.
                _ParameterValue2 = StructuralObject.SetValidValue(value, true, "ParameterValue2");
                ReportPropertyChanged("ParameterValue2");
                OnParameterValue2Changed();
            }
        }
        private global::System.String _ParameterValue2;
        partial void OnParameterValue2Changing(global::System.String value);
        partial void OnParameterValue2Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ParameterValue3
        {
            get
            {
                return _ParameterValue3;
            }
            set
            {
                OnParameterValue3Changing(value);
                ReportPropertyChanging("ParameterValue3");
                // Stored verbatim: a numeric setting kept here as "12.5" stays a string until a
                // reader parses it, and its meaning depends on FreightTypeId.
                _ParameterValue3 = StructuralObject.SetValidValue(value, true, "ParameterValue3");
                ReportPropertyChanged("ParameterValue3");
                OnParameterValue3Changed();
            }
        }
        private global::System.String _ParameterValue3;
        partial void OnParameterValue3Changing(global::System.String value);
        partial void OnParameterValue3Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ParameterValue4
        {
            get
            {
                return _ParameterValue4;
            }
            set
            {
                OnParameterValue4Changing(value);
                ReportPropertyChanging("ParameterValue4");
                // There is no equality guard, so assigning the same text again still raises both
                // reports and both hooks.
                _ParameterValue4 = StructuralObject.SetValidValue(value, true, "ParameterValue4");
                ReportPropertyChanged("ParameterValue4");
                OnParameterValue4Changed();
            }
        }
        private global::System.String _ParameterValue4;
        partial void OnParameterValue4Changing(global::System.String value);
        partial void OnParameterValue4Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ParameterValue5
        {
            get
            {
                return _ParameterValue5;
            }
            set
            {
                OnParameterValue5Changing(value);
                ReportPropertyChanging("ParameterValue5");
                // The reports come before and after the write, in that order, so a PropertyChanged
                // listener reads the new text of _ParameterValue5.
                _ParameterValue5 = StructuralObject.SetValidValue(value, true, "ParameterValue5");
                ReportPropertyChanged("ParameterValue5");
                OnParameterValue5Changed();
            }
        }
        private global::System.String _ParameterValue5;
        partial void OnParameterValue5Changing(global::System.String value);
        partial void OnParameterValue5Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ParameterValue6
        {
            get
            {
                return _ParameterValue6;
            }
            set
            {
                OnParameterValue6Changing(value);
                ReportPropertyChanging("ParameterValue6");
                // A null slot and a slot holding an empty string are both accepted and kept
                // distinct.
                _ParameterValue6 = StructuralObject.SetValidValue(value, true, "ParameterValue6");
                ReportPropertyChanged("ParameterValue6");
                OnParameterValue6Changed();
            }
        }
        private global::System.String _ParameterValue6;
        partial void OnParameterValue6Changing(global::System.String value);
        partial void OnParameterValue6Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ParameterValue7
        {
            get
            {
                return _ParameterValue7;
            }
            set
            {
                OnParameterValue7Changing(value);
                ReportPropertyChanging("ParameterValue7");
                _ParameterValue7 = StructuralObject.SetValidValue(value, true, "ParameterValue7");
                ReportPropertyChanged("ParameterValue7");
                OnParameterValue7Changed();
            }
        }
        private global::System.String _ParameterValue7;
        partial void OnParameterValue7Changing(global::System.String value);
        partial void OnParameterValue7Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ParameterValue8
        {
            get
            {
                return _ParameterValue8;
            }
            set
            {
                OnParameterValue8Changing(value);
                ReportPropertyChanging("ParameterValue8");
                // With true, SetValidValue only checks whether null is allowed for the string;
                // length and content pass through unchanged.
                _ParameterValue8 = StructuralObject.SetValidValue(value, true, "ParameterValue8");
                ReportPropertyChanged("ParameterValue8");
                OnParameterValue8Changed();
            }
        }
        private global::System.String _ParameterValue8;
        partial void OnParameterValue8Changing(global::System.String value);
        partial void OnParameterValue8Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ParameterValue9
        {
            get
            {
                return _ParameterValue9;
            }
            set
            {
                OnParameterValue9Changing(value);
                ReportPropertyChanging("ParameterValue9");
                // The slots are independent; setting ParameterValue9 does not require
                // ParameterValue1 through ParameterValue8 to be filled.
                _ParameterValue9 = StructuralObject.SetValidValue(value, true, "ParameterValue9");
                ReportPropertyChanged("ParameterValue9");
                OnParameterValue9Changed();
            }
        }
        private global::System.String _ParameterValue9;
        partial void OnParameterValue9Changing(global::System.String value);
        partial void OnParameterValue9Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ParameterValue10
        {
            get
            {
                return _ParameterValue10;
            }
            set
            {
                OnParameterValue10Changing(value);
                ReportPropertyChanging("ParameterValue10");
                // ParameterValue10 is the last slot; a freight mode that needs more than ten
                // settings has no further column in this entity.
                _ParameterValue10 = StructuralObject.SetValidValue(value, true, "ParameterValue10");
                ReportPropertyChanged("ParameterValue10");
                // OnParameterValue10Changed runs only after the reported write, so it observes the
                // stored value; if ReportPropertyChanged throws, this hook does not run.
                OnParameterValue10Changed();
            }
        }
        private global::System.String _ParameterValue10;
        partial void OnParameterValue10Changing(global::System.String value);
        partial void OnParameterValue10Changed();

        #endregion

    }
}
