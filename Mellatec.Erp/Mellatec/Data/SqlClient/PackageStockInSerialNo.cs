/*
 * Models one package serial-number row as a tracked Entity Framework object. It holds a Byte key
 * ID, the PackageId and PackageDetailId Guids, a required StockInSerialNo, and optional
 * BoxSerialNo and StockOutSerialNo strings. CreatePackageStockInSerialNo fills the four
 * non-nullable columns and leaves both optional strings null. Each setter runs one fixed sequence:
 * partial Changing hook, ReportPropertyChanging, assignment through
 * StructuralObject.SetValidValue, ReportPropertyChanged, partial Changed hook. That way the change
 * tracker and the PropertyChanging/PropertyChanged listeners see every write. Only the ID setter
 * skips the sequence when the new value equals the current one.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="PackageStockInSerialNo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PackageStockInSerialNo : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new PackageStockInSerialNo object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="packageDetailId">Initial value of the PackageDetailId property.</param>
        /// <param name="packageId">Initial value of the PackageId property.</param>
        /// <param name="stockInSerialNo">Initial value of the StockInSerialNo property.</param>
        public static PackageStockInSerialNo CreatePackageStockInSerialNo(global::System.Byte id, global::System.Guid packageDetailId, global::System.Guid packageId, global::System.String stockInSerialNo)
        {
            // The properties are assigned in parameter order, each through its setter, so every
            // assignment raises change events on the new object. If stockInSerialNo is null, the
            // last setter throws after ID, PackageDetailId and PackageId are already set, and no
            // object is returned.
            PackageStockInSerialNo packageStockInSerialNo = new PackageStockInSerialNo();
            packageStockInSerialNo.ID = id;
            packageStockInSerialNo.PackageDetailId = packageDetailId;
            packageStockInSerialNo.PackageId = packageId;
            packageStockInSerialNo.StockInSerialNo = stockInSerialNo;
            return packageStockInSerialNo;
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
                // ID is the only key column, so PackageId and PackageDetailId take no part in
                // identity. As a Byte, the key can tell apart at most 256 rows, 0 through 255.
                // Assigning 7 when ID already holds 7 raises nothing.
                if (_ID != value)
                {
                    // OnIDChanging runs before the tracker hears of the change. A body added to it
                    // in another part of this partial class can therefore throw to veto the new
                    // key while the field still holds the old one.
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Starts at 0, so an object made with new rather than the factory reports ID 0 until it is
        /// assigned.
        /// </summary>
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BoxSerialNo
        {
            get
            {
                return _BoxSerialNo;
            }
            set
            {
                OnBoxSerialNoChanging(value);
                ReportPropertyChanging("BoxSerialNo");
                // The true argument lets BoxSerialNo be set back to null. No format or length
                // check happens here.
                _BoxSerialNo = StructuralObject.SetValidValue(value, true, "BoxSerialNo");
                ReportPropertyChanged("BoxSerialNo");
                OnBoxSerialNoChanged();
            }
        }
        private global::System.String _BoxSerialNo;
        partial void OnBoxSerialNoChanging(global::System.String value);
        partial void OnBoxSerialNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid PackageDetailId
        {
            get
            {
                return _PackageDetailId;
            }
            set
            {
                // The Guid setters have no equality check, so writing the same PackageDetailId
                // again still raises both events and can mark the entity as modified.
                OnPackageDetailIdChanging(value);
                ReportPropertyChanging("PackageDetailId");
                _PackageDetailId = StructuralObject.SetValidValue(value, "PackageDetailId");
                ReportPropertyChanged("PackageDetailId");
                OnPackageDetailIdChanged();
            }
        }
        private global::System.Guid _PackageDetailId;
        partial void OnPackageDetailIdChanging(global::System.Guid value);
        partial void OnPackageDetailIdChanged();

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
                // PackageId is a plain Guid column here. Nothing in this setter checks that the
                // Guid names an existing package or agrees with PackageDetailId.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String StockInSerialNo
        {
            get
            {
                return _StockInSerialNo;
            }
            set
            {
                OnStockInSerialNoChanging(value);
                ReportPropertyChanging("StockInSerialNo");
                // The false argument makes null throw inside SetValidValue. That happens after
                // ReportPropertyChanging has run but before the field or ReportPropertyChanged is
                // reached, so _StockInSerialNo keeps its old value.
                _StockInSerialNo = StructuralObject.SetValidValue(value, false, "StockInSerialNo");
                ReportPropertyChanged("StockInSerialNo");
                OnStockInSerialNoChanged();
            }
        }
        private global::System.String _StockInSerialNo;
        partial void OnStockInSerialNoChanging(global::System.String value);
        partial void OnStockInSerialNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String StockOutSerialNo
        {
            get
            {
                return _StockOutSerialNo;
            }
            set
            {
                OnStockOutSerialNoChanging(value);
                ReportPropertyChanging("StockOutSerialNo");
                // StockOutSerialNo passes true and so accepts null, while StockInSerialNo passes
                // false and rejects it. A row can therefore exist with only the stock-in number
                // set.
                _StockOutSerialNo = StructuralObject.SetValidValue(value, true, "StockOutSerialNo");
                ReportPropertyChanged("StockOutSerialNo");
                OnStockOutSerialNoChanged();
            }
        }
        private global::System.String _StockOutSerialNo;
        partial void OnStockOutSerialNoChanging(global::System.String value);
        partial void OnStockOutSerialNoChanged();

        #endregion

    }
}
