/*
 * Maps a RefundAuditSorting entity of the PelbeRex_DevelopeModel model that carries nothing but a
 * byte key, ID, in the range 0 to 255. CreateRefundAuditSorting makes a new instance and routes
 * the id through the ID setter. There the partial hooks and the tracker's Changing/Changed reports
 * run only when the value differs from the one already held.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="RefundAuditSorting")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class RefundAuditSorting : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new RefundAuditSorting object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static RefundAuditSorting CreateRefundAuditSorting(global::System.Byte id)
        {
            RefundAuditSorting refundAuditSorting = new RefundAuditSorting();
            // With id 0 the guard sees 0 against the default 0, so no hooks or reports run. With
            // id 200 they all run once.
            refundAuditSorting.ID = id;
            return refundAuditSorting;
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
                    // OnIDChanging runs before anything is reported or written. An implementation
                    // that throws leaves the field and the tracker as they were.
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Holds 0 until a different value passes through the ID setter.
        /// </summary>
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        #endregion

    }
}
