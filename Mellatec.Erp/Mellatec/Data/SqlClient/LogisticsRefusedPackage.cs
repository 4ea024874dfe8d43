/*
 * Defines an entity of the Entity Framework ObjectContext model with a byte key, a required string
 * and a required boolean. Each setter runs in the same order: a partial Changing hook,
 * ReportPropertyChanging to the change tracker, a write through StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a partial Changed hook. CreateLogisticsRefusedPackage fills all
 * three required properties through those setters, so a new instance goes through the same
 * notification path as a later edit. The attributes bind the class to the conceptual type name and
 * let DataContractSerializer keep shared references as references.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="LogisticsRefusedPackage")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LogisticsRefusedPackage : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new LogisticsRefusedPackage object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="expressNo">Initial value of the ExpressNo property.</param>
        /// <param name="isNomal">Initial value of the IsNomal property.</param>
        public static LogisticsRefusedPackage CreateLogisticsRefusedPackage(global::System.Byte id, global::System.String expressNo, global::System.Boolean isNomal)
        {
            // Every required property is assigned here, so a null expressNo makes the ExpressNo
            // setter throw before any object is returned.
            LogisticsRefusedPackage logisticsRefusedPackage = new LogisticsRefusedPackage();
            logisticsRefusedPackage.ID = id;
            logisticsRefusedPackage.ExpressNo = expressNo;
            logisticsRefusedPackage.IsNomal = isNomal;
            return logisticsRefusedPackage;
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
                // Only the key setter compares first. Assigning the value it already holds runs no
                // hook and raises no notification. A byte key allows at most 256 distinct values,
                // 0 to 255.
                if (_ID != value)
                {
                    // The Changing hook runs before the tracker is told and before _ID is written,
                    // so it can still read the old value. If it throws, nothing is reported or
                    // stored.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ExpressNo
        {
            get
            {
                return _ExpressNo;
            }
            set
            {
                // Unlike ID, this setter has no equality check, so assigning the same text again
                // still raises both notifications.
                OnExpressNoChanging(value);
                ReportPropertyChanging("ExpressNo");
                // Passing false makes SetValidValue reject null with an exception, which matches
                // IsNullable=false on the attribute.
                _ExpressNo = StructuralObject.SetValidValue(value, false, "ExpressNo");
                ReportPropertyChanged("ExpressNo");
                OnExpressNoChanged();
            }
        }
        private global::System.String _ExpressNo;
        partial void OnExpressNoChanging(global::System.String value);
        partial void OnExpressNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsNomal
        {
            get
            {
                return _IsNomal;
            }
            set
            {
                // IsNomal also reports every assignment, even one that leaves the flag unchanged.
                OnIsNomalChanging(value);
                ReportPropertyChanging("IsNomal");
                _IsNomal = StructuralObject.SetValidValue(value, "IsNomal");
                ReportPropertyChanged("IsNomal");
                OnIsNomalChanged();
            }
        }
        private global::System.Boolean _IsNomal;
        partial void OnIsNomalChanging(global::System.Boolean value);
        partial void OnIsNomalChanged();

        #endregion

    }
}
