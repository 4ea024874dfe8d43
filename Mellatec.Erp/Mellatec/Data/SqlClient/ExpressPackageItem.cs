/*
 * Defines an Entity Framework entity for a package line: a Guid UniqueId key, a Guid ExpressId
 * that links the row to another record by value, an optional ItemName and a required Int32
 * PackageCount. CreateExpressPackageItem assigns the three required values through their setters.
 * For each, the standard sequence runs: partial Changing hook, ReportPropertyChanging,
 * SetValidValue, ReportPropertyChanged, partial Changed hook. Only the UniqueId setter skips that
 * sequence when the value is unchanged.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ExpressPackageItem")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ExpressPackageItem : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new ExpressPackageItem object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="expressId">Initial value of the ExpressId property.</param>
        /// <param name="packageCount">Initial value of the PackageCount property.</param>
        public static ExpressPackageItem CreateExpressPackageItem(global::System.Guid uniqueId, global::System.Guid expressId, global::System.Int32 packageCount)
        {
            ExpressPackageItem expressPackageItem = new ExpressPackageItem();
            // Assigned through the property, so the key guard and hooks apply during construction
            // as well.
            expressPackageItem.UniqueId = uniqueId;
            expressPackageItem.ExpressId = expressId;
            expressPackageItem.PackageCount = packageCount;
            // ItemName is not a factory parameter and remains null on the returned object.
            return expressPackageItem;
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
                // The guard limits hooks and notifications to real key changes; reassigning the
                // current UniqueId does nothing.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    // Reported before the write so the tracker records the original key.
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
        public global::System.Guid ExpressId
        {
            get
            {
                return _ExpressId;
            }
            set
            {
                // ExpressId has no equality guard, so every assignment raises change notifications
                // even though it is a Guid like the key.
                OnExpressIdChanging(value);
                ReportPropertyChanging("ExpressId");
                // SetValidValue returns a Guid unchanged; it does not check that a matching record
                // exists.
                _ExpressId = StructuralObject.SetValidValue(value, "ExpressId");
                ReportPropertyChanged("ExpressId");
                OnExpressIdChanged();
            }
        }
        private global::System.Guid _ExpressId;
        partial void OnExpressIdChanging(global::System.Guid value);
        partial void OnExpressIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ItemName
        {
            get
            {
                return _ItemName;
            }
            set
            {
                OnItemNameChanging(value);
                ReportPropertyChanging("ItemName");
                // Passing true allows null, so ItemName can be cleared by assigning null.
                _ItemName = StructuralObject.SetValidValue(value, true, "ItemName");
                ReportPropertyChanged("ItemName");
                OnItemNameChanged();
            }
        }
        private global::System.String _ItemName;
        partial void OnItemNameChanging(global::System.String value);
        partial void OnItemNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PackageCount
        {
            get
            {
                return _PackageCount;
            }
            set
            {
                OnPackageCountChanging(value);
                ReportPropertyChanging("PackageCount");
                // No range check applies: a PackageCount of 0 or a negative number is stored as
                // given.
                _PackageCount = StructuralObject.SetValidValue(value, "PackageCount");
                ReportPropertyChanged("PackageCount");
                OnPackageCountChanged();
            }
        }
        /// <summary>
        /// Backing field for PackageCount; writing it directly would skip the hooks and change
        /// notifications.
        /// </summary>
        private global::System.Int32 _PackageCount;
        partial void OnPackageCountChanging(global::System.Int32 value);
        partial void OnPackageCountChanged();

        #endregion

    }
}
