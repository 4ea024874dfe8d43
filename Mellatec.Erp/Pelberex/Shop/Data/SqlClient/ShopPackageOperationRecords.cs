/*
 * Represents one ShopPackageOperationRecords row as an Entity Framework ObjectContext entity that
 * ties a status byte, creation time and creator id to a package through its Guid, with an optional
 * Remark. Unlike ShopInfoExtends and ShopNotificationTasks, CreatorUserId here is a non-nullable
 * Int64, so the factory requires it along with Id, PackageId, StatuId and CreationTime. Each
 * setter reports its change to the owning context around the write so the context knows which
 * columns to save.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Pelberex.Shop.Data.SqlClient
{
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="ShopPackageOperationRecords")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ShopPackageOperationRecords : EntityObject
    {
        /// <summary>
        /// Create a new ShopPackageOperationRecords object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="packageId">Initial value of the PackageId property.</param>
        /// <param name="statuId">Initial value of the StatuId property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        /// <param name="creatorUserId">Initial value of the CreatorUserId property.</param>
        public static ShopPackageOperationRecords CreateShopPackageOperationRecords(global::System.Guid id, global::System.Guid packageId, global::System.Byte statuId, global::System.DateTime creationTime, global::System.Int64 creatorUserId)
        {
            // Only Remark is left null. The class has no modification or deletion columns, so
            // nothing here records who later changed a row or when. Each field changes only when
            // its property is set directly.
            ShopPackageOperationRecords shopPackageOperationRecords = new ShopPackageOperationRecords();
            shopPackageOperationRecords.Id = id;
            shopPackageOperationRecords.PackageId = packageId;
            shopPackageOperationRecords.StatuId = statuId;
            shopPackageOperationRecords.CreationTime = creationTime;
            shopPackageOperationRecords.CreatorUserId = creatorUserId;
            return shopPackageOperationRecords;
        }
        #region Primitive Properties
        /// <summary>
        /// Equal Ids are skipped without notification, so re-setting the same key on a tracked
        /// entity is harmless, while a different key reaches Entity Framework's key-change check.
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
        /// A bare Guid with no navigation property. Nothing checks that it names an existing
        /// package, and several records may share one PackageId.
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
        /// A single byte, so 0 to 255. The setter validates only the type, not which status values
        /// exist.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte StatuId
        {
            get
            {
                return _StatuId;
            }
            set
            {
                ReportPropertyChanging("StatuId");
                _StatuId = StructuralObject.SetValidValue(value, "StatuId");
                ReportPropertyChanged("StatuId");
            }
        }
        private global::System.Byte _StatuId;
        /// <summary>
        /// Supplied by the caller; the class does not stamp the current time or order records by
        /// it.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                ReportPropertyChanging("CreationTime");
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
            }
        }
        private global::System.DateTime _CreationTime;
        /// <summary>
        /// This uses the non-nullable Int64 overload, so the property cannot hold null. On an
        /// object created without the factory it reads as 0 until assigned.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 CreatorUserId
        {
            get
            {
                return _CreatorUserId;
            }
            set
            {
                ReportPropertyChanging("CreatorUserId");
                _CreatorUserId = StructuralObject.SetValidValue(value, "CreatorUserId");
                ReportPropertyChanged("CreatorUserId");
            }
        }
        private global::System.Int64 _CreatorUserId;
        /// <summary>
        /// Nullable string: the true argument lets null through, and no length is checked here.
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
