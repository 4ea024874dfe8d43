/*
 * Defines an Entity Framework entity for a platform setting. It is keyed by a byte ID and holds a
 * required integer PlatformType, plus an optional CustomerCode and an optional StartWarehouseId.
 * Each setter calls its partial Changing hook, reports the change to the context, stores the value
 * through StructuralObject.SetValidValue, reports completion, and then calls the Changed hook.
 * That order lets the change tracker read the old value before it is overwritten.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ExpressPlatform")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ExpressPlatform : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new ExpressPlatform object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="platformType">Initial value of the PlatformType property.</param>
        public static ExpressPlatform CreateExpressPlatform(global::System.Byte id, global::System.Int32 platformType)
        {
            // Only the non-nullable ID and PlatformType are set here. CustomerCode and
            // StartWarehouseId stay null until they are assigned.
            ExpressPlatform expressPlatform = new ExpressPlatform();
            expressPlatform.ID = id;
            expressPlatform.PlatformType = platformType;
            return expressPlatform;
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
                // The key is a byte, so only 256 distinct IDs (0 to 255) can exist. For example,
                // CreateExpressPlatform(5, 1) on a fresh object sees _ID = 0, finds 5 != 0, and
                // raises both notifications. Passing 0 skips the whole block because the field
                // already holds that value.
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
        public global::System.String CustomerCode
        {
            get
            {
                return _CustomerCode;
            }
            set
            {
                OnCustomerCodeChanging(value);
                ReportPropertyChanging("CustomerCode");
                // The true argument marks the string as nullable, which matches IsNullable=true on
                // the attribute, so null is stored without error.
                _CustomerCode = StructuralObject.SetValidValue(value, true, "CustomerCode");
                ReportPropertyChanged("CustomerCode");
                OnCustomerCodeChanged();
            }
        }
        private global::System.String _CustomerCode;
        partial void OnCustomerCodeChanging(global::System.String value);
        partial void OnCustomerCodeChanged();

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
                // There is no equality guard here. Writing the same integer again still reports a
                // change to the context.
                _PlatformType = StructuralObject.SetValidValue(value, "PlatformType");
                ReportPropertyChanged("PlatformType");
                OnPlatformTypeChanged();
            }
        }
        private global::System.Int32 _PlatformType;
        partial void OnPlatformTypeChanging(global::System.Int32 value);
        partial void OnPlatformTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> StartWarehouseId
        {
            get
            {
                return _StartWarehouseId;
            }
            set
            {
                OnStartWarehouseIdChanging(value);
                ReportPropertyChanging("StartWarehouseId");
                // A nullable int, so both null and any Int32 value are accepted unchanged.
                _StartWarehouseId = StructuralObject.SetValidValue(value, "StartWarehouseId");
                ReportPropertyChanged("StartWarehouseId");
                OnStartWarehouseIdChanged();
            }
        }
        private Nullable<global::System.Int32> _StartWarehouseId;
        partial void OnStartWarehouseIdChanging(Nullable<global::System.Int32> value);
        partial void OnStartWarehouseIdChanged();

        #endregion

    }
}
