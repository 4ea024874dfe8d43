/*
 * Maps one AbroadOutOrder row to an Entity Framework EntityObject whose only scalar is the Guid
 * key UniqueId, and marks it for binary and data-contract serialization with object references
 * preserved. The static factory creates the instance and assigns the key through the property
 * setter, so construction runs the same hooks and change notifications as a later edit.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="AbroadOutOrder")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class AbroadOutOrder : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new AbroadOutOrder object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static AbroadOutOrder CreateAbroadOutOrder(global::System.Guid uniqueId)
        {
            AbroadOutOrder abroadOutOrder = new AbroadOutOrder();
            // A new instance holds Guid.Empty, so passing Guid.Empty here fails the setter's
            // inequality check and raises no notifications, while any other Guid runs the full
            // sequence once.
            abroadOutOrder.UniqueId = uniqueId;
            return abroadOutOrder;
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
                // Only a real key change reaches the hooks and tracker; assigning the current
                // UniqueId again returns at once.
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
        /// <summary>
        /// Partial hooks; without a body in another part of the class, these calls do nothing.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        #endregion

    }
}
