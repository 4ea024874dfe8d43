/*
 * Maps the WebsiteEmailSetting entity of PELVORA_DevelopeModel with a single Int64 key, exposing
 * it to the Entity Framework change tracker and to data-contract serialization with object
 * references preserved.
 */
namespace Mellatec.Data.Notify.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// A web site's e-mail setting; only its key is used by the code.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PELVORA_DevelopeModel", Name="WebsiteEmailSetting")]
    public class WebsiteEmailSetting : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 SettingId
        {
            get
            {
                return _SettingId;
            }
            set
            {
                // The class is not partial and has no hooks, so the setter only compares, notifies
                // and assigns; an equal value produces no notifications.
                if (_SettingId != value)
                {
                    this.ReportPropertyChanging("SettingId");
                    _SettingId = StructuralObject.SetValidValue(value, "SettingId");
                    this.ReportPropertyChanged("SettingId");
                }
            }
        }
        private global::System.Int64 _SettingId;
    }
}
