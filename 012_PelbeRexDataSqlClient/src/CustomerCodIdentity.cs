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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerCodIdentity")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerCodIdentity : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CustomerCodIdentity object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="codServiceId">Initial value of the CodServiceId property.</param>
        public static CustomerCodIdentity CreateCustomerCodIdentity(global::System.Byte id, global::System.Guid codServiceId)
        {
            CustomerCodIdentity customerCodIdentity = new CustomerCodIdentity();
            customerCodIdentity.ID = id;
            customerCodIdentity.CodServiceId = codServiceId;
            return customerCodIdentity;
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
        public global::System.Guid CodServiceId
        {
            get
            {
                return _CodServiceId;
            }
            set
            {
                OnCodServiceIdChanging(value);
                ReportPropertyChanging("CodServiceId");
                _CodServiceId = StructuralObject.SetValidValue(value, "CodServiceId");
                ReportPropertyChanged("CodServiceId");
                OnCodServiceIdChanged();
            }
        }
        private global::System.Guid _CodServiceId;
        partial void OnCodServiceIdChanging(global::System.Guid value);
        partial void OnCodServiceIdChanged();

        #endregion

    }
}
