/*
 * Maps an Entity Framework entity with a byte key and one optional string, where every setter
 * sends its assignment through the EntityObject change-tracking calls. Values enter either through
 * the static factory, which sets only the key, or through the property setters. Each setter runs
 * the partial Changing hook, reports the pending change, stores the validated value, reports that
 * the change happened, and then runs the Changed hook. Because the pending change is reported
 * before the field is overwritten, the tracker can record the old value.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="FreightRecordStatu")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class FreightRecordStatu : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new FreightRecordStatu object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static FreightRecordStatu CreateFreightRecordStatu(global::System.Byte id)
        {
            // The factory sets only the required key, so CnName stays null until it is assigned.
            FreightRecordStatu freightRecordStatu = new FreightRecordStatu();
            freightRecordStatu.ID = id;
            return freightRecordStatu;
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
                // Assigning the key it already holds skips every hook and notification. For
                // example, CreateFreightRecordStatu(0) leaves ID at its default of 0 and raises no
                // change events, while CreateFreightRecordStatu(5) raises each event once.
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
        /// <summary>
        /// If no other part of the partial class implements a hook, the hook and the calls to it
        /// disappear.
        /// </summary>
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CnName
        {
            get
            {
                return _CnName;
            }
            set
            {
                OnCnNameChanging(value);
                ReportPropertyChanging("CnName");
                // The true argument marks CnName as nullable, so null is stored without error.
                // Unlike ID, this setter has no equality check, so assigning the same text again
                // still raises both notifications.
                _CnName = StructuralObject.SetValidValue(value, true, "CnName");
                ReportPropertyChanged("CnName");
                OnCnNameChanged();
            }
        }
        private global::System.String _CnName;
        partial void OnCnNameChanging(global::System.String value);
        partial void OnCnNameChanged();

        #endregion

    }
}
