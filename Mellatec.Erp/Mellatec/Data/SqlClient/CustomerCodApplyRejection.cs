/*
 * Maps a CustomerCodApplyRejection row to an Entity Framework EntityObject keyed by a Byte ID,
 * with a Byte RejectionType and a Guid CodServiceId. The factory sets only the key, so the two
 * non-nullable columns keep their type defaults until a caller assigns them. Each setter calls its
 * partial Changing hook, ReportPropertyChanging, SetValidValue, ReportPropertyChanged and its
 * Changed hook, in that order. Only the key setter skips this sequence for an unchanged value.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerCodApplyRejection")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerCodApplyRejection : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CustomerCodApplyRejection object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static CustomerCodApplyRejection CreateCustomerCodApplyRejection(global::System.Byte id)
        {
            // RejectionType and CodServiceId are not parameters even though both columns are
            // non-nullable. They hold their type defaults, with RejectionType at 0, until the
            // caller sets them.
            CustomerCodApplyRejection customerCodApplyRejection = new CustomerCodApplyRejection();
            customerCodApplyRejection.ID = id;
            return customerCodApplyRejection;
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
                // Key guard: an equal ID is ignored, so only a real change to the key is reported.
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
        public global::System.Byte RejectionType
        {
            get
            {
                return _RejectionType;
            }
            set
            {
                // RejectionType is a Byte, so it takes values from 0 to 255. The setter has no
                // guard and reports a repeat value as a change.
                OnRejectionTypeChanging(value);
                ReportPropertyChanging("RejectionType");
                _RejectionType = StructuralObject.SetValidValue(value, "RejectionType");
                ReportPropertyChanged("RejectionType");
                OnRejectionTypeChanged();
            }
        }
        private global::System.Byte _RejectionType;
        partial void OnRejectionTypeChanging(global::System.Byte value);
        partial void OnRejectionTypeChanged();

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
                // CodServiceId is not a key, so every assignment runs the full notification
                // sequence, including the same Guid again.
                OnCodServiceIdChanging(value);
                ReportPropertyChanging("CodServiceId");
                _CodServiceId = StructuralObject.SetValidValue(value, "CodServiceId");
                ReportPropertyChanged("CodServiceId");
                OnCodServiceIdChanged();
            }
        }
        /// <summary>
        /// On a new instance this backing field holds the default Guid, because the factory never
        /// assigns it.
        /// </summary>
        private global::System.Guid _CodServiceId;
        partial void OnCodServiceIdChanging(global::System.Guid value);
        partial void OnCodServiceIdChanged();

        #endregion

    }
}
