/*
 * Links a box, identified by a long BoxId that alone forms the entity key, to a balance audit Guid
 * and a closed flag. The factory sets all three required columns through their setters. The BoxId
 * setter ignores unchanged values, while the other two always fire the hooks and change reports.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="BalanceAudit2Box")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BalanceAudit2Box : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new BalanceAudit2Box object.
        /// </summary>
        /// <param name="boxId">Initial value of the BoxId property.</param>
        /// <param name="balanceAuditUniqueId">Initial value of the BalanceAuditUniqueId property.</param>
        /// <param name="isClosed">Initial value of the IsClosed property.</param>
        public static BalanceAudit2Box CreateBalanceAudit2Box(global::System.Int64 boxId, global::System.Guid balanceAuditUniqueId, global::System.Boolean isClosed)
        {
            // Because BoxId alone is the key, one context cannot track two instances with the same
            // BoxId, even when their BalanceAuditUniqueId values differ.
            BalanceAudit2Box balanceAudit2Box = new BalanceAudit2Box();
            balanceAudit2Box.BoxId = boxId;
            balanceAudit2Box.BalanceAuditUniqueId = balanceAuditUniqueId;
            balanceAudit2Box.IsClosed = isClosed;
            return balanceAudit2Box;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 BoxId
        {
            get
            {
                return _BoxId;
            }
            set
            {
                // Only the key has this equality guard. Re-assigning the current BoxId raises
                // nothing.
                if (_BoxId != value)
                {
                    OnBoxIdChanging(value);
                    ReportPropertyChanging("BoxId");
                    _BoxId = StructuralObject.SetValidValue(value, "BoxId");
                    ReportPropertyChanged("BoxId");
                    OnBoxIdChanged();
                }
            }
        }
        private global::System.Int64 _BoxId;
        partial void OnBoxIdChanging(global::System.Int64 value);
        partial void OnBoxIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid BalanceAuditUniqueId
        {
            get
            {
                return _BalanceAuditUniqueId;
            }
            set
            {
                // BalanceAuditUniqueId is not part of the key, so it can be reassigned on a
                // tracked entity, and every assignment is reported, whether or not the value
                // changed.
                OnBalanceAuditUniqueIdChanging(value);
                ReportPropertyChanging("BalanceAuditUniqueId");
                _BalanceAuditUniqueId = StructuralObject.SetValidValue(value, "BalanceAuditUniqueId");
                ReportPropertyChanged("BalanceAuditUniqueId");
                OnBalanceAuditUniqueIdChanged();
            }
        }
        private global::System.Guid _BalanceAuditUniqueId;
        partial void OnBalanceAuditUniqueIdChanging(global::System.Guid value);
        partial void OnBalanceAuditUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsClosed
        {
            get
            {
                return _IsClosed;
            }
            set
            {
                OnIsClosedChanging(value);
                ReportPropertyChanging("IsClosed");
                // A bool passes through SetValidValue unchanged. Setting IsClosed to true on an
                // entity that is already closed still runs both hooks and both reports.
                _IsClosed = StructuralObject.SetValidValue(value, "IsClosed");
                ReportPropertyChanged("IsClosed");
                OnIsClosedChanged();
            }
        }
        private global::System.Boolean _IsClosed;
        partial void OnIsClosedChanging(global::System.Boolean value);
        partial void OnIsClosedChanged();

        #endregion

    }
}
