/*
 * Represents one MallPayAccount2Warehouses row as a change-tracked Entity Framework entity that
 * pairs a WarehouseId with a MallPayAccountId under its own Guid key. It declares no navigation
 * properties, so both ids are plain values. Each setter routes the value through
 * ReportPropertyChanging, SetValidValue and ReportPropertyChanged so an attached context records
 * the change.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// Entity MallPayAccount2Warehouses of the data model.
    /// </summary>
    [Serializable]
    [EdmEntityType(NamespaceName="PelbeRex_DevelopeModel", Name="MallPayAccount2Warehouses")]
    [DataContract(IsReference=true)]
    public class MallPayAccount2Warehouses : EntityObject
    {
        #region Factory
    
        /// <summary>
        /// Create a new MallPayAccount2Warehouses object.
        /// </summary>
        public static MallPayAccount2Warehouses CreateMallPayAccount2Warehouses(global::System.Guid id, int warehouseId, long mallPayAccountId)
        {
            // Every property is non-nullable, so the factory sets all three. ID is set first,
            // through its guarded key setter.
            return new MallPayAccount2Warehouses
            {
                ID = id,
                WarehouseId = warehouseId,
                MallPayAccountId = mallPayAccountId
            };
        }

        #endregion
        #region Simple Properties

        private global::System.Guid _ID;
        /// <summary>
        /// Gets or sets the value of ID.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Assigning the same Guid skips notification. WarehouseId and MallPayAccountId,
                // below, report every assignment, even an unchanged one.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                }
            }
        }

        private int _WarehouseId;
        /// <summary>
        /// Gets or sets the value of WarehouseId.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                ReportPropertyChanging("WarehouseId");
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
            }
        }

        private long _MallPayAccountId;
        /// <summary>
        /// Gets or sets the value of MallPayAccountId.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public long MallPayAccountId
        {
            get
            {
                return _MallPayAccountId;
            }
            set
            {
                ReportPropertyChanging("MallPayAccountId");
                // Writes only the id; with no navigation property here, the pay account row is
                // never loaded through this entity.
                _MallPayAccountId = StructuralObject.SetValidValue(value, "MallPayAccountId");
                ReportPropertyChanged("MallPayAccountId");
            }
        }

        #endregion
    }
}
