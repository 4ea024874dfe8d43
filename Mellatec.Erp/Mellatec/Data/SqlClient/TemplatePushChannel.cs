/*
 * Holds a TemplatePushChannel row as an Entity Framework EntityObject that pairs a byte key with a
 * required 64-bit TemplateId and an optional PushType string. CreateTemplatePushChannel fills the
 * two non-nullable values and leaves PushType null. Each setter then follows the same sequence: an
 * OnXChanging partial hook, ReportPropertyChanging, StructuralObject.SetValidValue,
 * ReportPropertyChanged and an OnXChanged hook.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="TemplatePushChannel")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TemplatePushChannel : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new TemplatePushChannel object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="templateId">Initial value of the TemplateId property.</param>
        public static TemplatePushChannel CreateTemplatePushChannel(global::System.Byte id, global::System.Int64 templateId)
        {
            TemplatePushChannel templatePushChannel = new TemplatePushChannel();
            // An id of 0 equals the new object's default, so the ID setter's guard skips all
            // notifications. Any other id, such as 3, runs the hooks and reports the change.
            templatePushChannel.ID = id;
            // TemplateId is not part of the key, so several rows can share one TemplateId and are
            // told apart only by their byte ID. That byte key allows at most 256 distinct rows.
            templatePushChannel.TemplateId = templateId;
            return templatePushChannel;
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
                // Re-assigning the current key is a no-op. This keeps an unchanged key from going
                // through ReportPropertyChanging, where the change tracker can reject key edits on
                // attached entities.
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
        public global::System.String PushType
        {
            get
            {
                return _PushType;
            }
            set
            {
                OnPushTypeChanging(value);
                ReportPropertyChanging("PushType");
                // PushType accepts null through the true flag, and nothing here limits it to any
                // set of values.
                _PushType = StructuralObject.SetValidValue(value, true, "PushType");
                ReportPropertyChanged("PushType");
                OnPushTypeChanged();
            }
        }
        private global::System.String _PushType;
        partial void OnPushTypeChanging(global::System.String value);
        partial void OnPushTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 TemplateId
        {
            get
            {
                return _TemplateId;
            }
            set
            {
                // There is no equality guard here. Assigning the same TemplateId again still calls
                // both hooks and reports a change.
                OnTemplateIdChanging(value);
                ReportPropertyChanging("TemplateId");
                _TemplateId = StructuralObject.SetValidValue(value, "TemplateId");
                ReportPropertyChanged("TemplateId");
                OnTemplateIdChanged();
            }
        }
        private global::System.Int64 _TemplateId;
        partial void OnTemplateIdChanging(global::System.Int64 value);
        partial void OnTemplateIdChanged();

        #endregion

    }
}
