/*
 * Describes one line item of a package, tracked by Entity Framework's ObjectContext and keyed by a
 * Guid UniqueId. Only UniqueId, PackType and PackageId are non-nullable; the names, image,
 * remarks, counts, dimensions and totals may all be null. The static factory also sets
 * PackageCount even though that column allows null. Every setter follows the same order: Changing
 * hook, ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged, Changed
 * hook. No property is computed from another, so dimensions, quantities and totals change only
 * when a caller assigns them.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="TransportPackageItem")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TransportPackageItem : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new TransportPackageItem object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="packType">Initial value of the PackType property.</param>
        /// <param name="packageCount">Initial value of the PackageCount property.</param>
        /// <param name="packageId">Initial value of the PackageId property.</param>
        public static TransportPackageItem CreateTransportPackageItem(global::System.Guid uniqueId, global::System.Byte packType, global::System.Int32 packageCount, global::System.Guid packageId)
        {
            // The factory's int packageCount is converted implicitly to Nullable<Int32>, so an
            // item built here always has a value; for example, passing 5 gives
            // PackageCount.HasValue true and Value 5. The nullable string, decimal and quantity
            // properties stay null until they are assigned.
            TransportPackageItem transportPackageItem = new TransportPackageItem();
            transportPackageItem.UniqueId = uniqueId;
            transportPackageItem.PackType = packType;
            transportPackageItem.PackageCount = packageCount;
            transportPackageItem.PackageId = packageId;
            return transportPackageItem;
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
                // The key setter skips the whole chain when the Guid is unchanged, so assigning
                // the same UniqueId again raises no notifications.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String E3CataCode
        {
            get
            {
                return _E3CataCode;
            }
            set
            {
                OnE3CataCodeChanging(value);
                ReportPropertyChanging("E3CataCode");
                // E3CataCode is passed with true, so null is accepted and stored.
                _E3CataCode = StructuralObject.SetValidValue(value, true, "E3CataCode");
                ReportPropertyChanged("E3CataCode");
                OnE3CataCodeChanged();
            }
        }
        private global::System.String _E3CataCode;
        partial void OnE3CataCodeChanging(global::System.String value);
        partial void OnE3CataCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String GoodName
        {
            get
            {
                return _GoodName;
            }
            set
            {
                OnGoodNameChanging(value);
                ReportPropertyChanging("GoodName");
                // GoodName is optional, so null is stored as is, and every assignment raises the
                // notifications even when the text is unchanged.
                _GoodName = StructuralObject.SetValidValue(value, true, "GoodName");
                ReportPropertyChanged("GoodName");
                OnGoodNameChanged();
            }
        }
        private global::System.String _GoodName;
        partial void OnGoodNameChanging(global::System.String value);
        partial void OnGoodNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte PackType
        {
            get
            {
                return _PackType;
            }
            set
            {
                OnPackTypeChanging(value);
                ReportPropertyChanging("PackType");
                // PackType is a required Byte, so its range is 0 to 255; an instance created with
                // new rather than the factory keeps 0 until this setter runs.
                _PackType = StructuralObject.SetValidValue(value, "PackType");
                ReportPropertyChanged("PackType");
                OnPackTypeChanged();
            }
        }
        private global::System.Byte _PackType;
        partial void OnPackTypeChanging(global::System.Byte value);
        partial void OnPackTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PackageCount
        {
            get
            {
                return _PackageCount;
            }
            set
            {
                OnPackageCountChanging(value);
                ReportPropertyChanging("PackageCount");
                // Although the factory always supplies a count, the column allows null, so a later
                // assignment of null is stored and PackageCount.HasValue becomes false.
                _PackageCount = StructuralObject.SetValidValue(value, "PackageCount");
                ReportPropertyChanged("PackageCount");
                OnPackageCountChanged();
            }
        }
        private Nullable<global::System.Int32> _PackageCount;
        partial void OnPackageCountChanging(Nullable<global::System.Int32> value);
        partial void OnPackageCountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PackageHeight
        {
            get
            {
                return _PackageHeight;
            }
            set
            {
                OnPackageHeightChanging(value);
                ReportPropertyChanging("PackageHeight");
                // PackageHeight is stored as a nullable decimal with no sign or range check, so
                // zero and negative values pass through.
                _PackageHeight = StructuralObject.SetValidValue(value, "PackageHeight");
                ReportPropertyChanged("PackageHeight");
                OnPackageHeightChanged();
            }
        }
        private Nullable<global::System.Decimal> _PackageHeight;
        partial void OnPackageHeightChanging(Nullable<global::System.Decimal> value);
        partial void OnPackageHeightChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid PackageId
        {
            get
            {
                return _PackageId;
            }
            set
            {
                OnPackageIdChanging(value);
                ReportPropertyChanging("PackageId");
                // PackageId is required but is not the key, so many items can carry the same
                // PackageId; nothing here checks that it matches an existing package.
                _PackageId = StructuralObject.SetValidValue(value, "PackageId");
                ReportPropertyChanged("PackageId");
                OnPackageIdChanged();
            }
        }
        private global::System.Guid _PackageId;
        partial void OnPackageIdChanging(global::System.Guid value);
        partial void OnPackageIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PackageLength
        {
            get
            {
                return _PackageLength;
            }
            set
            {
                OnPackageLengthChanging(value);
                ReportPropertyChanging("PackageLength");
                // PackageLength follows the same rule as PackageHeight: null or any decimal is
                // stored unchanged.
                _PackageLength = StructuralObject.SetValidValue(value, "PackageLength");
                ReportPropertyChanged("PackageLength");
                OnPackageLengthChanged();
            }
        }
        private Nullable<global::System.Decimal> _PackageLength;
        partial void OnPackageLengthChanging(Nullable<global::System.Decimal> value);
        partial void OnPackageLengthChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PackageWidth
        {
            get
            {
                return _PackageWidth;
            }
            set
            {
                OnPackageWidthChanging(value);
                ReportPropertyChanging("PackageWidth");
                // Setting PackageWidth alone does not update TotalVolume. For example, with length
                // 2, width 3 and height 4, TotalVolume stays whatever it was until a caller
                // assigns 24 or another value.
                _PackageWidth = StructuralObject.SetValidValue(value, "PackageWidth");
                ReportPropertyChanged("PackageWidth");
                OnPackageWidthChanged();
            }
        }
        private Nullable<global::System.Decimal> _PackageWidth;
        partial void OnPackageWidthChanging(Nullable<global::System.Decimal> value);
        partial void OnPackageWidthChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ProductImage
        {
            get
            {
                return _ProductImage;
            }
            set
            {
                OnProductImageChanging(value);
                ReportPropertyChanging("ProductImage");
                // ProductImage is held as an optional string, and this class does not load, check
                // or resize any image.
                _ProductImage = StructuralObject.SetValidValue(value, true, "ProductImage");
                ReportPropertyChanged("ProductImage");
                OnProductImageChanged();
            }
        }
        private global::System.String _ProductImage;
        partial void OnProductImageChanging(global::System.String value);
        partial void OnProductImageChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String QcGoodName
        {
            get
            {
                return _QcGoodName;
            }
            set
            {
                OnQcGoodNameChanging(value);
                ReportPropertyChanging("QcGoodName");
                // QcGoodName is independent of GoodName: setting one never touches the other.
                _QcGoodName = StructuralObject.SetValidValue(value, true, "QcGoodName");
                ReportPropertyChanged("QcGoodName");
                OnQcGoodNameChanged();
            }
        }
        private global::System.String _QcGoodName;
        partial void OnQcGoodNameChanging(global::System.String value);
        partial void OnQcGoodNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                OnQuantityChanging(value);
                ReportPropertyChanging("Quantity");
                // Quantity is a nullable Int32 with no lower bound, so negative counts are stored
                // as given.
                _Quantity = StructuralObject.SetValidValue(value, "Quantity");
                ReportPropertyChanged("Quantity");
                OnQuantityChanged();
            }
        }
        private Nullable<global::System.Int32> _Quantity;
        partial void OnQuantityChanging(Nullable<global::System.Int32> value);
        partial void OnQuantityChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                // Remark accepts null because SetValidValue is called with true.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> SignQuantity
        {
            get
            {
                return _SignQuantity;
            }
            set
            {
                OnSignQuantityChanging(value);
                ReportPropertyChanging("SignQuantity");
                // SignQuantity and Quantity are stored separately, and nothing here checks one
                // against the other; for example, SignQuantity 7 with Quantity 5 is stored
                // unchanged.
                _SignQuantity = StructuralObject.SetValidValue(value, "SignQuantity");
                ReportPropertyChanged("SignQuantity");
                OnSignQuantityChanged();
            }
        }
        private Nullable<global::System.Int32> _SignQuantity;
        partial void OnSignQuantityChanging(Nullable<global::System.Int32> value);
        partial void OnSignQuantityChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TotalVolume
        {
            get
            {
                return _TotalVolume;
            }
            set
            {
                OnTotalVolumeChanging(value);
                ReportPropertyChanging("TotalVolume");
                // TotalVolume is stored as assigned and is never derived from PackageLength,
                // PackageWidth, PackageHeight or PackageCount.
                _TotalVolume = StructuralObject.SetValidValue(value, "TotalVolume");
                ReportPropertyChanged("TotalVolume");
                OnTotalVolumeChanged();
            }
        }
        private Nullable<global::System.Decimal> _TotalVolume;
        partial void OnTotalVolumeChanging(Nullable<global::System.Decimal> value);
        partial void OnTotalVolumeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TotalWeight
        {
            get
            {
                return _TotalWeight;
            }
            set
            {
                OnTotalWeightChanging(value);
                ReportPropertyChanging("TotalWeight");
                // TotalWeight is likewise a plain nullable decimal. If a Changing hook throws, the
                // field keeps its previous value, and the tracker received no changing
                // notification.
                _TotalWeight = StructuralObject.SetValidValue(value, "TotalWeight");
                ReportPropertyChanged("TotalWeight");
                OnTotalWeightChanged();
            }
        }
        private Nullable<global::System.Decimal> _TotalWeight;
        partial void OnTotalWeightChanging(Nullable<global::System.Decimal> value);
        partial void OnTotalWeightChanged();

        #endregion

    }
}
