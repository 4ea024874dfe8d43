using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class TransferMerge
    {
        /// <summary>
        /// The rows a scanned transfer sign record adds to the merge list (GetDataSourceDto, which the page calls and does
        /// not hold): the record itself (ToDataSourceDto).
        /// </summary>
        private List<DataSourceDto> GetDataSourceDto(Guid uniqueId)
        {
            using (var model = new ErpEntities())
            {
                return new List<DataSourceDto> { ToDataSourceDto(model, model.TransferSignRecords.First(m => m.UniqueId == uniqueId)) };
            }
        }

        /// <summary>
        /// A transfer sign record as the transfer pages list it (TransferMerge, TransferSign): with the names of its
        /// warehouses and storages, its kinds and its sharing.
        /// </summary>
        internal static DataSourceDto ToDataSourceDto(ErpEntities model, TransferSignRecord record)
        {
            Func<int?, string> warehouse = id => model.Warehouses.Where(w => w.WarehouseId == id).Select(w => w.WareHouseName).FirstOrDefault();
            Func<long?, string> storage = id => model.Storages.Where(s => s.StorageId == id).Select(s => s.StorageCode).FirstOrDefault();
            return new DataSourceDto
            {
                UniqueId = record.UniqueId,
                BusinessUniqueId = record.BusinessUniqueId,
                SignWarehouseId = record.SignWarehouseId,
                SignWarehouse = warehouse(record.SignWarehouseId),
                SignStorageId = record.SignStorageId,
                StorageCode = storage(record.SignStorageId),
                TargetWarehouseId = record.TargetWarehouseId ?? 0,
                TargetWarehouse = warehouse(record.TargetWarehouseId),
                TargetStorageId = record.TargetStorageId,
                TargetStorage = storage(record.TargetStorageId),
                BusinessOrderNo = record.BusinessOrderNo,
                BusinessEnumValue = record.BusinessEnumValue,
                BusinessEnumText = ((TransferSignEnum)record.BusinessEnumValue).ToString(),
                CreatedById = record.CreatedById,
                CreatedByName = record.CreatedByName,
                CreatedOn = record.CreatedOn,
                CarType = record.CarTypeEnumValue,
                CarTypeName = ((CardType)record.CarTypeEnumValue).ToString(),
                IsAloneCreated = record.IsAloneCreated,
                IsShare = record.IsShare,
                IsShareName = record.IsShare ? "是" : "否"
            };
        }
    }
}
