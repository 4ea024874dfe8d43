/*
 * Defines an Entity Framework entity with a byte key and one required Guid column, plus a factory
 * that sets both through the public setters. The key setter skips all work when the value is
 * unchanged, while the BusinessUniqueId setter always runs its partial hooks and change
 * notifications.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="AbroadTransferReleaseImage")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class AbroadTransferReleaseImage : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new AbroadTransferReleaseImage object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="businessUniqueId">Initial value of the BusinessUniqueId property.</param>
        public static AbroadTransferReleaseImage CreateAbroadTransferReleaseImage(global::System.Byte id, global::System.Guid businessUniqueId)
        {
            // Both columns are non-nullable value types, so no argument can make this factory
            // throw; the result is not attached to a context until the caller adds it.
            AbroadTransferReleaseImage abroadTransferReleaseImage = new AbroadTransferReleaseImage();
            abroadTransferReleaseImage.ID = id;
            abroadTransferReleaseImage.BusinessUniqueId = businessUniqueId;
            return abroadTransferReleaseImage;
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
                // The equality guard means re-assigning the same ID raises nothing, so no
                // key-change notification reaches a context that already tracks the entity.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // The Byte type limits keys to 0 through 255; a larger number needs an
                    // explicit cast, and an unchecked cast of 300 yields 44.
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
        public global::System.Guid BusinessUniqueId
        {
            get
            {
                return _BusinessUniqueId;
            }
            set
            {
                OnBusinessUniqueIdChanging(value);
                ReportPropertyChanging("BusinessUniqueId");
                // No equality guard: assigning the same Guid twice reports two changes.
                _BusinessUniqueId = StructuralObject.SetValidValue(value, "BusinessUniqueId");
                ReportPropertyChanged("BusinessUniqueId");
                OnBusinessUniqueIdChanged();
            }
        }
        private global::System.Guid _BusinessUniqueId;
        partial void OnBusinessUniqueIdChanging(global::System.Guid value);
        partial void OnBusinessUniqueIdChanged();

        #endregion

    }
}
