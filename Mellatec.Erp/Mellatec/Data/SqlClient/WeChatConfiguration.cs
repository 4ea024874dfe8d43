/*
 * Holds one WeChatConfiguration entity of the PelbeRex_DevelopeModel model as an Entity Framework
 * EntityObject: a Byte key, ID, plus two nullable strings, AccessToken and WeChatName. The factory
 * sets only ID; the strings start null and are filled through their setters, which pass each value
 * through the partial Changing hook, the base class change reports and
 * StructuralObject.SetValidValue so the change tracker sees it.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="WeChatConfiguration")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class WeChatConfiguration : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new WeChatConfiguration object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static WeChatConfiguration CreateWeChatConfiguration(global::System.Byte id)
        {
            WeChatConfiguration weChatConfiguration = new WeChatConfiguration();
            weChatConfiguration.ID = id;
            return weChatConfiguration;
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
                // Equality guard: only a key that differs from the current one is reported.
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
        /// <summary>
        /// Byte key field, limited to values 0 through 255.
        /// </summary>
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AccessToken
        {
            get
            {
                return _AccessToken;
            }
            set
            {
                // The hook runs before the Changing report, so an implementation that throws stops
                // the set with nothing reported and the old value kept.
                OnAccessTokenChanging(value);
                ReportPropertyChanging("AccessToken");
                // The true argument lets null through, so the value can be cleared; it is stored
                // exactly as given, with no trimming or length check in this setter.
                _AccessToken = StructuralObject.SetValidValue(value, true, "AccessToken");
                ReportPropertyChanged("AccessToken");
                OnAccessTokenChanged();
            }
        }
        private global::System.String _AccessToken;
        partial void OnAccessTokenChanging(global::System.String value);
        partial void OnAccessTokenChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WeChatName
        {
            get
            {
                return _WeChatName;
            }
            set
            {
                OnWeChatNameChanging(value);
                ReportPropertyChanging("WeChatName");
                // Same nullable rule as AccessToken; with no equality guard, writing an identical
                // name still reports it as changed.
                _WeChatName = StructuralObject.SetValidValue(value, true, "WeChatName");
                ReportPropertyChanged("WeChatName");
                OnWeChatNameChanged();
            }
        }
        private global::System.String _WeChatName;
        partial void OnWeChatNameChanging(global::System.String value);
        partial void OnWeChatNameChanged();

        #endregion

    }
}
