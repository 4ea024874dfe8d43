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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="PlatformSignFailedReason")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PlatformSignFailedReason : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new PlatformSignFailedReason object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="platformType">Initial value of the PlatformType property.</param>
        public static PlatformSignFailedReason CreatePlatformSignFailedReason(global::System.Byte id, global::System.Int32 platformType)
        {
            PlatformSignFailedReason platformSignFailedReason = new PlatformSignFailedReason();
            platformSignFailedReason.ID = id;
            platformSignFailedReason.PlatformType = platformType;
            return platformSignFailedReason;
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PlatformType
        {
            get
            {
                return _PlatformType;
            }
            set
            {
                OnPlatformTypeChanging(value);
                ReportPropertyChanging("PlatformType");
                _PlatformType = StructuralObject.SetValidValue(value, "PlatformType");
                ReportPropertyChanged("PlatformType");
                OnPlatformTypeChanged();
            }
        }
        private global::System.Int32 _PlatformType;
        partial void OnPlatformTypeChanging(global::System.Int32 value);
        partial void OnPlatformTypeChanged();

        #endregion

    }
}
