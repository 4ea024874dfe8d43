/*
 * Tracks one image entry as an Entity Framework object with a Guid key UniqueId, a second Guid
 * BalanceAuditUniqueId and an optional string ImgUrl. All setters share one sequence: the changing
 * hook, ReportPropertyChanging, a store through StructuralObject.SetValidValue,
 * ReportPropertyChanged, then the changed hook. CreateBalanceAudit2ImageInfos takes only the two
 * Guids, because ImgUrl is the one nullable column and may stay unset.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="BalanceAudit2ImageInfos")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BalanceAudit2ImageInfos : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new BalanceAudit2ImageInfos object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="balanceAuditUniqueId">Initial value of the BalanceAuditUniqueId property.</param>
        public static BalanceAudit2ImageInfos CreateBalanceAudit2ImageInfos(global::System.Guid uniqueId, global::System.Guid balanceAuditUniqueId)
        {
            // ImgUrl is not assigned here, so a new object starts with a null ImgUrl, which the
            // model's IsNullable=true allows.
            BalanceAudit2ImageInfos balanceAudit2ImageInfos = new BalanceAudit2ImageInfos();
            balanceAudit2ImageInfos.UniqueId = uniqueId;
            balanceAudit2ImageInfos.BalanceAuditUniqueId = balanceAuditUniqueId;
            return balanceAudit2ImageInfos;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                // The equality guard applies only to the key. Writing the same Guid again raises
                // nothing, while a different Guid is reported to the tracker, and Entity Framework
                // refuses that change once the entity is attached and not newly added.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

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
                // BalanceAuditUniqueId has no guard, so every assignment notifies the tracker and
                // raises both hooks, even when the Guid is the same.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ImgUrl
        {
            get
            {
                return _ImgUrl;
            }
            set
            {
                OnImgUrlChanging(value);
                ReportPropertyChanging("ImgUrl");
                // The true argument marks the string as nullable, so SetValidValue accepts null
                // and returns any other string unchanged. With false, as CreatedByName and
                // ModifiedByName in BalanceItemDetail use, a null would raise ConstraintException.
                _ImgUrl = StructuralObject.SetValidValue(value, true, "ImgUrl");
                ReportPropertyChanged("ImgUrl");
                OnImgUrlChanged();
            }
        }
        /// <summary>
        /// _ImgUrl stays null until something assigns ImgUrl, because neither the factory nor any
        /// constructor sets it.
        /// </summary>
        private global::System.String _ImgUrl;
        partial void OnImgUrlChanging(global::System.String value);
        partial void OnImgUrlChanged();

        #endregion

    }
}
