/*
 * Maps one row holding an image URL and an optional address Guid onto an Entity Framework
 * EntityObject keyed by UniqueId, so that an ObjectContext can track and save it. Every setter
 * runs the same fixed sequence: the partial Changing hook, a tracker notice, storage through
 * StructuralObject.SetValidValue, a changed notice, then the partial Changed hook. The factory
 * fills only the two non-nullable members and leaves AddressUniqueId null.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerAddress2ImageInfos")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerAddress2ImageInfos : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CustomerAddress2ImageInfos object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="imageUrl">Initial value of the ImageUrl property.</param>
        public static CustomerAddress2ImageInfos CreateCustomerAddress2ImageInfos(global::System.Guid uniqueId, global::System.String imageUrl)
        {
            // The object is newly built and attached to no context, so the setter notices below
            // reach no tracked entry. A null imageUrl throws from the ImageUrl setter, and then
            // nothing is returned.
            CustomerAddress2ImageInfos customerAddress2ImageInfos = new CustomerAddress2ImageInfos();
            customerAddress2ImageInfos.UniqueId = uniqueId;
            customerAddress2ImageInfos.ImageUrl = imageUrl;
            return customerAddress2ImageInfos;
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
                // Only the key is compared before writing. The tracker of an attached entity
                // refuses changes to key members, so assigning the same Guid again must not reach
                // ReportPropertyChanging. A new object holds Guid.Empty, so passing Guid.Empty to
                // the factory skips this block.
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
        /// If no part of this partial class implements these hooks, calls to them do nothing.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> AddressUniqueId
        {
            get
            {
                return _AddressUniqueId;
            }
            set
            {
                // There is no equality check here, so assigning the current value still notifies
                // the tracker; null is a valid value.
                OnAddressUniqueIdChanging(value);
                ReportPropertyChanging("AddressUniqueId");
                _AddressUniqueId = StructuralObject.SetValidValue(value, "AddressUniqueId");
                ReportPropertyChanged("AddressUniqueId");
                OnAddressUniqueIdChanged();
            }
        }
        private Nullable<global::System.Guid> _AddressUniqueId;
        partial void OnAddressUniqueIdChanging(Nullable<global::System.Guid> value);
        partial void OnAddressUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ImageUrl
        {
            get
            {
                return _ImageUrl;
            }
            set
            {
                OnImageUrlChanging(value);
                ReportPropertyChanging("ImageUrl");
                // The false flag makes ImageUrl non-nullable: null throws a ConstraintException
                // before the field changes, so the Changed notice and hook never run. An empty
                // string passes.
                _ImageUrl = StructuralObject.SetValidValue(value, false, "ImageUrl");
                ReportPropertyChanged("ImageUrl");
                OnImageUrlChanged();
            }
        }
        private global::System.String _ImageUrl;
        partial void OnImageUrlChanging(global::System.String value);
        partial void OnImageUrlChanged();

        #endregion

    }
}
