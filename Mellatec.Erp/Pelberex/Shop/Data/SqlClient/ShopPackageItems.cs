/*
 * Represents one ShopPackageItems row as an Entity Framework ObjectContext entity that pairs a
 * PackageId Guid and an ItemId Guid with an Int32 Quantity, plus an optional ReasonId and Remark.
 * CreateShopPackageItems fills the four non-nullable columns through the property setters and
 * leaves ReasonId and Remark null. Each setter reports its change to the owning context before and
 * after writing its backing field.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Pelberex.Shop.Data.SqlClient
{
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="ShopPackageItems")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ShopPackageItems : EntityObject
    {
        /// <summary>
        /// Create a new ShopPackageItems object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="packageId">Initial value of the PackageId property.</param>
        /// <param name="itemId">Initial value of the ItemId property.</param>
        /// <param name="quantity">Initial value of the Quantity property.</param>
        public static ShopPackageItems CreateShopPackageItems(global::System.Guid id, global::System.Guid packageId, global::System.Guid itemId, global::System.Int32 quantity)
        {
            // Nothing checks that packageId or itemId refer to existing rows, or that the pair is
            // unique. Two entries with the same PackageId and ItemId differ only by Id.
            ShopPackageItems shopPackageItems = new ShopPackageItems();
            shopPackageItems.Id = id;
            shopPackageItems.PackageId = packageId;
            shopPackageItems.ItemId = itemId;
            shopPackageItems.Quantity = quantity;
            return shopPackageItems;
        }
        #region Primitive Properties
        /// <summary>
        /// The key setter skips equal values, so re-assigning the same Id raises no notification
        /// and avoids Entity Framework's key-change check on a tracked entity.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;
        /// <summary>
        /// A plain Guid with no navigation property. Changing it points the row at another package
        /// with no check that the package exists.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid PackageId
        {
            get
            {
                return _PackageId;
            }
            set
            {
                ReportPropertyChanging("PackageId");
                _PackageId = StructuralObject.SetValidValue(value, "PackageId");
                ReportPropertyChanged("PackageId");
            }
        }
        private global::System.Guid _PackageId;
        /// <summary>
        /// Handled like PackageId: a bare Guid, checked only for type.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid ItemId
        {
            get
            {
                return _ItemId;
            }
            set
            {
                ReportPropertyChanging("ItemId");
                _ItemId = StructuralObject.SetValidValue(value, "ItemId");
                ReportPropertyChanged("ItemId");
            }
        }
        private global::System.Guid _ItemId;
        /// <summary>
        /// An Int32 with no range check in the setter, so 0 or a negative count is stored as given.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                ReportPropertyChanging("Quantity");
                _Quantity = StructuralObject.SetValidValue(value, "Quantity");
                ReportPropertyChanged("Quantity");
            }
        }
        private global::System.Int32 _Quantity;
        /// <summary>
        /// A nullable byte: null or 0 to 255. The factory never sets it.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> ReasonId
        {
            get
            {
                return _ReasonId;
            }
            set
            {
                ReportPropertyChanging("ReasonId");
                _ReasonId = StructuralObject.SetValidValue(value, "ReasonId");
                ReportPropertyChanged("ReasonId");
            }
        }
        private Nullable<global::System.Byte> _ReasonId;
        /// <summary>
        /// The true argument allows null; the setter checks no length.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                ReportPropertyChanging("Remark");
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;
        #endregion
    }
}
