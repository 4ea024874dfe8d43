/*
 * Models the ShopClass entity as a change-tracked Entity Framework object whose only member is the
 * byte key ShopClassId, which is named differently from the ID key of its sibling types.
 * CreateShopClass returns a new detached object with the key assigned through the setter, so
 * OnShopClassIdChanging and OnShopClassIdChanged also see that first value. The serialization
 * attributes let the object cross binary and data contract boundaries.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ShopClass")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ShopClass : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new ShopClass object.
        /// </summary>
        /// <param name="shopClassId">Initial value of the ShopClassId property.</param>
        public static ShopClass CreateShopClass(global::System.Byte shopClassId)
        {
            ShopClass shopClass = new ShopClass();
            shopClass.ShopClassId = shopClassId;
            return shopClass;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ShopClassId
        {
            get
            {
                return _ShopClassId;
            }
            set
            {
                if (_ShopClassId != value)
                {
                    OnShopClassIdChanging(value);
                    ReportPropertyChanging("ShopClassId");
                    _ShopClassId = StructuralObject.SetValidValue(value, "ShopClassId");
                    ReportPropertyChanged("ShopClassId");
                    OnShopClassIdChanged();
                }
            }
        }
        /// <summary>
        /// _ShopClassId is written only inside the guarded setter; assigning it directly would
        /// bypass change reporting, and a tracked entity would not see the new key.
        /// </summary>
        private global::System.Byte _ShopClassId;
        partial void OnShopClassIdChanging(global::System.Byte value);
        partial void OnShopClassIdChanged();

        #endregion

    }
}
