/*
 * Represents one PSIMessageDetail row: a product name with an optional SKU and unit, a quantity,
 * three decimal dimensions, an optional weight, and a manufacture date kept as free text.
 * RecordUniqueId is a plain Guid column, so any link to another entity is held only by value. This
 * class adds no navigation property and no existence check. CreatePSIMessageDetail fills every
 * non-nullable column. After that, each setter runs the same sequence that EntityObject change
 * tracking expects: hook, tracker notification, validated write, notification, hook.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="PSIMessageDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PSIMessageDetail : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new PSIMessageDetail object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="height">Initial value of the Height property.</param>
        /// <param name="length">Initial value of the Length property.</param>
        /// <param name="productName">Initial value of the ProductName property.</param>
        /// <param name="quantity">Initial value of the Quantity property.</param>
        /// <param name="recordUniqueId">Initial value of the RecordUniqueId property.</param>
        /// <param name="width">Initial value of the Width property.</param>
        public static PSIMessageDetail CreatePSIMessageDetail(global::System.Guid uniqueId, global::System.Decimal height, global::System.Decimal length, global::System.String productName, global::System.Int32 quantity, global::System.Guid recordUniqueId, global::System.Decimal width)
        {
            // The properties are set in argument order. A null productName therefore throws a
            // ConstraintException at the ProductName assignment, after UniqueId, Height and Length
            // have already been set on an object that is then discarded.
            PSIMessageDetail pSIMessageDetail = new PSIMessageDetail();
            pSIMessageDetail.UniqueId = uniqueId;
            pSIMessageDetail.Height = height;
            pSIMessageDetail.Length = length;
            pSIMessageDetail.ProductName = productName;
            pSIMessageDetail.Quantity = quantity;
            pSIMessageDetail.RecordUniqueId = recordUniqueId;
            pSIMessageDetail.Width = width;
            return pSIMessageDetail;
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
                // Because UniqueId is the key, the guard skips a same-value assignment. It also
                // keeps the tracker from seeing a key change that does nothing.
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
        /// A Changing hook runs before ReportPropertyChanging. An implementation that throws
        /// therefore leaves both the field and the tracker's record untouched.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DateOfManufacture
        {
            get
            {
                return _DateOfManufacture;
            }
            set
            {
                OnDateOfManufactureChanging(value);
                ReportPropertyChanging("DateOfManufacture");
                // The true flag accepts null. Nothing here parses the text as a date, so any
                // string is kept exactly as given.
                _DateOfManufacture = StructuralObject.SetValidValue(value, true, "DateOfManufacture");
                ReportPropertyChanged("DateOfManufacture");
                OnDateOfManufactureChanged();
            }
        }
        private global::System.String _DateOfManufacture;
        partial void OnDateOfManufactureChanging(global::System.String value);
        partial void OnDateOfManufactureChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Height
        {
            get
            {
                return _Height;
            }
            set
            {
                OnHeightChanging(value);
                ReportPropertyChanging("Height");
                // Decimals pass through SetValidValue unchanged, so a zero or negative dimension
                // is not rejected by this class.
                _Height = StructuralObject.SetValidValue(value, "Height");
                ReportPropertyChanged("Height");
                OnHeightChanged();
            }
        }
        private global::System.Decimal _Height;
        partial void OnHeightChanging(global::System.Decimal value);
        partial void OnHeightChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Length
        {
            get
            {
                return _Length;
            }
            set
            {
                OnLengthChanging(value);
                ReportPropertyChanging("Length");
                // Length, Width and Height are independent columns. Nothing here derives a volume
                // or checks one dimension against another.
                _Length = StructuralObject.SetValidValue(value, "Length");
                ReportPropertyChanged("Length");
                OnLengthChanged();
            }
        }
        private global::System.Decimal _Length;
        partial void OnLengthChanging(global::System.Decimal value);
        partial void OnLengthChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ProductName
        {
            get
            {
                return _ProductName;
            }
            set
            {
                OnProductNameChanging(value);
                ReportPropertyChanging("ProductName");
                // The false flag makes ProductName the only required string in this class:
                // assigning null throws a ConstraintException before the field or the tracker
                // changes.
                _ProductName = StructuralObject.SetValidValue(value, false, "ProductName");
                ReportPropertyChanged("ProductName");
                OnProductNameChanged();
            }
        }
        private global::System.String _ProductName;
        partial void OnProductNameChanging(global::System.String value);
        partial void OnProductNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ProductSKU
        {
            get
            {
                return _ProductSKU;
            }
            set
            {
                OnProductSKUChanging(value);
                ReportPropertyChanging("ProductSKU");
                // ProductSKU is optional text. Null is stored as null, and the value is not
                // checked against ProductName or any other column.
                _ProductSKU = StructuralObject.SetValidValue(value, true, "ProductSKU");
                ReportPropertyChanged("ProductSKU");
                OnProductSKUChanged();
            }
        }
        private global::System.String _ProductSKU;
        partial void OnProductSKUChanging(global::System.String value);
        partial void OnProductSKUChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ProductUnit
        {
            get
            {
                return _ProductUnit;
            }
            set
            {
                OnProductUnitChanging(value);
                ReportPropertyChanging("ProductUnit");
                // ProductUnit follows the same nullable, unchecked path as ProductSKU. The class
                // does not relate its value to Quantity.
                _ProductUnit = StructuralObject.SetValidValue(value, true, "ProductUnit");
                ReportPropertyChanged("ProductUnit");
                OnProductUnitChanged();
            }
        }
        private global::System.String _ProductUnit;
        partial void OnProductUnitChanging(global::System.String value);
        partial void OnProductUnitChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                OnQuantityChanging(value);
                ReportPropertyChanging("Quantity");
                // Any Int32 is stored, including zero or a negative count. The type caps the value
                // at 2,147,483,647.
                _Quantity = StructuralObject.SetValidValue(value, "Quantity");
                ReportPropertyChanged("Quantity");
                OnQuantityChanged();
            }
        }
        private global::System.Int32 _Quantity;
        partial void OnQuantityChanging(global::System.Int32 value);
        partial void OnQuantityChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RecordUniqueId
        {
            get
            {
                return _RecordUniqueId;
            }
            set
            {
                OnRecordUniqueIdChanging(value);
                ReportPropertyChanging("RecordUniqueId");
                // This column is not a key, so there is no equality guard. Reassigning the same
                // Guid still sends both notifications to the tracker.
                _RecordUniqueId = StructuralObject.SetValidValue(value, "RecordUniqueId");
                ReportPropertyChanged("RecordUniqueId");
                OnRecordUniqueIdChanged();
            }
        }
        private global::System.Guid _RecordUniqueId;
        partial void OnRecordUniqueIdChanging(global::System.Guid value);
        partial void OnRecordUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Weight
        {
            get
            {
                return _Weight;
            }
            set
            {
                OnWeightChanging(value);
                ReportPropertyChanging("Weight");
                // A nullable decimal keeps null as null rather than turning it into 0. The factory
                // does not take a weight, so a new detail starts with none.
                _Weight = StructuralObject.SetValidValue(value, "Weight");
                ReportPropertyChanged("Weight");
                OnWeightChanged();
            }
        }
        private Nullable<global::System.Decimal> _Weight;
        partial void OnWeightChanging(Nullable<global::System.Decimal> value);
        partial void OnWeightChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Width
        {
            get
            {
                return _Width;
            }
            set
            {
                OnWidthChanging(value);
                ReportPropertyChanging("Width");
                // Width is the last of the three required dimensions the factory needs. Like
                // Height and Length, it has no range check.
                _Width = StructuralObject.SetValidValue(value, "Width");
                ReportPropertyChanged("Width");
                OnWidthChanged();
            }
        }
        private global::System.Decimal _Width;
        partial void OnWidthChanging(global::System.Decimal value);
        partial void OnWidthChanged();

        #endregion

    }
}
