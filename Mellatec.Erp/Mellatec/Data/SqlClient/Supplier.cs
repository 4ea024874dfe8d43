/*
 * Holds a supplier row as an Entity Framework entity, keyed by a Guid, with a byte deletion-state
 * code and an optional name. CreateSupplier fills the two non-nullable columns through the
 * setters, while SupplierName starts as null and may stay that way. Each setter runs its partial
 * hook and reports the change to the EntityObject base before and after storing the value. It then
 * runs the closing hook, and the base uses these reports to track modified columns.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Supplier")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Supplier : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Supplier object.
        /// </summary>
        /// <param name="supplierId">Initial value of the SupplierId property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        public static Supplier CreateSupplier(global::System.Guid supplierId, global::System.Byte deletionStateCode)
        {
            // Only SupplierId and DeletionStateCode are non-nullable in the model, so only they
            // are factory parameters; SupplierName is left null.
            Supplier supplier = new Supplier();
            supplier.SupplierId = supplierId;
            supplier.DeletionStateCode = deletionStateCode;
            return supplier;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid SupplierId
        {
            get
            {
                return _SupplierId;
            }
            set
            {
                // Assigning the Guid the property already holds skips every hook and report, so
                // only a real key change reaches the change tracker.
                if (_SupplierId != value)
                {
                    OnSupplierIdChanging(value);
                    ReportPropertyChanging("SupplierId");
                    _SupplierId = StructuralObject.SetValidValue(value, "SupplierId");
                    ReportPropertyChanged("SupplierId");
                    OnSupplierIdChanged();
                }
            }
        }
        private global::System.Guid _SupplierId;
        /// <summary>
        /// These are partial declarations with no body here. When no other part of the class
        /// implements them, C# drops the calls, and the evaluation of their arguments, from the
        /// setter.
        /// </summary>
        partial void OnSupplierIdChanging(global::System.Guid value);
        partial void OnSupplierIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                // There is no equality guard here, so reassigning the same byte still reports a
                // modification and runs both hooks.
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // In this class DeletionStateCode is a Byte, so any value from 0 to 255 is stored
                // as given.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private global::System.Byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
        partial void OnDeletionStateCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SupplierName
        {
            get
            {
                return _SupplierName;
            }
            set
            {
                OnSupplierNameChanging(value);
                ReportPropertyChanging("SupplierName");
                // Passing true as the nullability flag lets null through. With false,
                // SetValidValue would throw ConstraintException on a null name before the field
                // changed.
                _SupplierName = StructuralObject.SetValidValue(value, true, "SupplierName");
                ReportPropertyChanged("SupplierName");
                OnSupplierNameChanged();
            }
        }
        private global::System.String _SupplierName;
        partial void OnSupplierNameChanging(global::System.String value);
        partial void OnSupplierNameChanged();

        #endregion

    }
}
