/*
 * Represents a StockOutBox2CollectBoxes record as an Entity Framework entity keyed by a Guid. It
 * holds a box serial number, an optional CollectUniqueId, and who checked it and when. Apart from
 * the key every member is nullable, so the factory takes only the key and a new object starts with
 * all other values null. Each setter calls a partial Changing hook, ReportPropertyChanging,
 * SetValidValue, ReportPropertyChanged and a partial Changed hook in that order. This way the
 * inherited change tracking sees the old value before the write and the new one after it.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="StockOutBox2CollectBoxes")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class StockOutBox2CollectBoxes : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new StockOutBox2CollectBoxes object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static StockOutBox2CollectBoxes CreateStockOutBox2CollectBoxes(global::System.Guid uniqueId)
        {
            // Only UniqueId is set. CheckedById, CheckedOn and CollectUniqueId start as nullable
            // values without a value, and the two strings start as null.
            StockOutBox2CollectBoxes stockOutBox2CollectBoxes = new StockOutBox2CollectBoxes();
            stockOutBox2CollectBoxes.UniqueId = uniqueId;
            return stockOutBox2CollectBoxes;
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
                // The equality check keeps a reassignment of the same key from being reported,
                // since Entity Framework rejects key changes on entities it tracks as unchanged or
                // modified.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    // Called before the write so the old key is still in place when the tracker is
                    // told of the change.
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        /// <summary>
        /// Partial hooks. Without a body in some part of this class, the calls to them vanish and
        /// the setter does only the reports and the write.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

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
                // No equality check here, so even an identical value goes through both hooks and
                // both reports.
                OnBoxSerialNoChanging(value);
                ReportPropertyChanging("BoxSerialNo");
                // The true argument lets null through; SetValidValue only rejects null when that
                // argument is false.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> CheckedById
        {
            get
            {
                return _CheckedById;
            }
            set
            {
                OnCheckedByIdChanging(value);
                ReportPropertyChanging("CheckedById");
                // For a Nullable<Int64>, SetValidValue accepts null and any long, so CheckedById
                // is stored exactly as given.
                _CheckedById = StructuralObject.SetValidValue(value, "CheckedById");
                ReportPropertyChanged("CheckedById");
                OnCheckedByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _CheckedById;
        partial void OnCheckedByIdChanging(Nullable<global::System.Int64> value);
        partial void OnCheckedByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CheckedByName
        {
            get
            {
                return _CheckedByName;
            }
            set
            {
                OnCheckedByNameChanging(value);
                ReportPropertyChanging("CheckedByName");
                // CheckedByName is set independently of CheckedById; nothing here keeps the two
                // consistent.
                _CheckedByName = StructuralObject.SetValidValue(value, true, "CheckedByName");
                ReportPropertyChanged("CheckedByName");
                OnCheckedByNameChanged();
            }
        }
        private global::System.String _CheckedByName;
        partial void OnCheckedByNameChanging(global::System.String value);
        partial void OnCheckedByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CheckedOn
        {
            get
            {
                return _CheckedOn;
            }
            set
            {
                OnCheckedOnChanging(value);
                ReportPropertyChanging("CheckedOn");
                // A null CheckedOn is allowed, and a non-null value is stored with its Kind
                // unchanged.
                _CheckedOn = StructuralObject.SetValidValue(value, "CheckedOn");
                ReportPropertyChanged("CheckedOn");
                OnCheckedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CheckedOn;
        partial void OnCheckedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCheckedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> CollectUniqueId
        {
            get
            {
                return _CollectUniqueId;
            }
            set
            {
                OnCollectUniqueIdChanging(value);
                ReportPropertyChanging("CollectUniqueId");
                // CollectUniqueId is a nullable Guid, so null is stored as is, and nothing here
                // checks that it matches another entity's key.
                _CollectUniqueId = StructuralObject.SetValidValue(value, "CollectUniqueId");
                ReportPropertyChanged("CollectUniqueId");
                OnCollectUniqueIdChanged();
            }
        }
        private Nullable<global::System.Guid> _CollectUniqueId;
        partial void OnCollectUniqueIdChanging(Nullable<global::System.Guid> value);
        partial void OnCollectUniqueIdChanged();

        #endregion

    }
}
