/*
 * Represents one VVipUser2Customer entity of the PelbeRex_DevelopeModel model as an Entity
 * Framework EntityObject keyed by CustomerId. The factory fills the two non-nullable members,
 * CustomerId and IsCombine, and leaves VVipCode null. Each setter sends its value through the
 * partial Changing hook, the base class change reports and StructuralObject.SetValidValue before
 * storing it, so every edit is tracked and raises property events.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="VVipUser2Customer")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class VVipUser2Customer : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new VVipUser2Customer object.
        /// </summary>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        /// <param name="isCombine">Initial value of the IsCombine property.</param>
        public static VVipUser2Customer CreateVVipUser2Customer(global::System.Int64 customerId, global::System.Boolean isCombine)
        {
            // IsCombine is assigned even when false, its default, and because its setter has no
            // equality guard the assignment is still reported.
            VVipUser2Customer vVipUser2Customer = new VVipUser2Customer();
            vVipUser2Customer.CustomerId = customerId;
            vVipUser2Customer.IsCombine = isCombine;
            return vVipUser2Customer;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                // Only a new key value reaches the hooks and reports, so re-assigning the current
                // CustomerId leaves change tracking as it was.
                if (_CustomerId != value)
                {
                    OnCustomerIdChanging(value);
                    ReportPropertyChanging("CustomerId");
                    _CustomerId = StructuralObject.SetValidValue(value, "CustomerId");
                    ReportPropertyChanged("CustomerId");
                    OnCustomerIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key; writing it directly would skip the reports, so changes go
        /// through CustomerId.
        /// </summary>
        private global::System.Int64 _CustomerId;
        partial void OnCustomerIdChanging(global::System.Int64 value);
        partial void OnCustomerIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsCombine
        {
            get
            {
                return _IsCombine;
            }
            set
            {
                // No equality check here: setting true over true still fires both hooks and both
                // reports.
                OnIsCombineChanging(value);
                ReportPropertyChanging("IsCombine");
                _IsCombine = StructuralObject.SetValidValue(value, "IsCombine");
                ReportPropertyChanged("IsCombine");
                OnIsCombineChanged();
            }
        }
        private global::System.Boolean _IsCombine;
        partial void OnIsCombineChanging(global::System.Boolean value);
        partial void OnIsCombineChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VVipCode
        {
            get
            {
                return _VVipCode;
            }
            set
            {
                OnVVipCodeChanging(value);
                ReportPropertyChanging("VVipCode");
                // The true argument lets null through, so VVipCode can be cleared; a false
                // argument would make a null throw.
                _VVipCode = StructuralObject.SetValidValue(value, true, "VVipCode");
                ReportPropertyChanged("VVipCode");
                OnVVipCodeChanged();
            }
        }
        private global::System.String _VVipCode;
        partial void OnVVipCodeChanging(global::System.String value);
        partial void OnVVipCodeChanged();

        #endregion

    }
}
