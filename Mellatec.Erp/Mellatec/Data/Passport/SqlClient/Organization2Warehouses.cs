/*
 * Maps an Organization2Warehouses row of PassportModel onto an Entity Framework EntityObject that
 * pairs an OrganizationId with a WarehouseId as plain integers. No navigation property or
 * relationship is declared, so loading either side is left to callers.
 * CreateOrganization2Warehouses sets all three non-nullable columns. Each setter follows the hook,
 * notice, validate, notice, hook sequence, and only the ID key setter skips it when the value is
 * unchanged.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.Passport.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="Organization2Warehouses")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Organization2Warehouses : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Organization2Warehouses object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="organizationId">Initial value of the OrganizationId property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        public static Organization2Warehouses CreateOrganization2Warehouses(global::System.Byte id, global::System.Int32 organizationId, global::System.Int32 warehouseId)
        {
            // Every property here is non-nullable, so the factory sets all of them and the entity
            // is complete once it returns.
            Organization2Warehouses organization2Warehouses = new Organization2Warehouses();
            organization2Warehouses.ID = id;
            organization2Warehouses.OrganizationId = organizationId;
            organization2Warehouses.WarehouseId = warehouseId;
            return organization2Warehouses;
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
                // ID is a Byte key, so at most 256 distinct values (0 to 255) can tell rows apart;
                // a caller holding a larger int must cast it, and that cast wraps or throws,
                // depending on the checked context, before this setter runs.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 OrganizationId
        {
            get
            {
                return _OrganizationId;
            }
            set
            {
                // No equality guard, so reassigning the same OrganizationId still reports a
                // change; the value is not checked against any Organization.
                OnOrganizationIdChanging(value);
                ReportPropertyChanging("OrganizationId");
                _OrganizationId = StructuralObject.SetValidValue(value, "OrganizationId");
                ReportPropertyChanged("OrganizationId");
                OnOrganizationIdChanged();
            }
        }
        private global::System.Int32 _OrganizationId;
        partial void OnOrganizationIdChanging(global::System.Int32 value);
        partial void OnOrganizationIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                // WarehouseId is likewise a bare integer, and nothing here checks that it names an
                // existing warehouse.
                OnWarehouseIdChanging(value);
                ReportPropertyChanging("WarehouseId");
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
                OnWarehouseIdChanged();
            }
        }
        private global::System.Int32 _WarehouseId;
        partial void OnWarehouseIdChanging(global::System.Int32 value);
        partial void OnWarehouseIdChanged();

        #endregion

    }
}
