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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="HSCodeInfo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class HSCodeInfo : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new HSCodeInfo object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static HSCodeInfo CreateHSCodeInfo(global::System.Byte id)
        {
            HSCodeInfo hSCodeInfo = new HSCodeInfo();
            hSCodeInfo.ID = id;
            return hSCodeInfo;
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DefaultUnit
        {
            get
            {
                return _DefaultUnit;
            }
            set
            {
                OnDefaultUnitChanging(value);
                ReportPropertyChanging("DefaultUnit");
                _DefaultUnit = StructuralObject.SetValidValue(value, true, "DefaultUnit");
                ReportPropertyChanged("DefaultUnit");
                OnDefaultUnitChanged();
            }
        }
        private global::System.String _DefaultUnit;
        partial void OnDefaultUnitChanging(global::System.String value);
        partial void OnDefaultUnitChanged();

        #endregion

    }
}
