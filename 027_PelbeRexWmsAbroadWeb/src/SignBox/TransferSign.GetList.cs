using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class TransferSign
    {
        /// <summary>
        /// The page of pending sign records that the page lists (GetList, which it calls and does not hold): those of the
        /// chosen storage that "生成中转/移库记录" would take, the user's own and the ones others share, not a merge's
        /// children, newest first, with the names of their warehouses and storages, their kinds and their sharing.
        /// </summary>
        private List<DataSourceDto> GetList(int pageIndex, int pageSize, out int totalRecords)
        {
            totalRecords = 0;
            if (!long.TryParse(ddlStorageId.SelectedValue, out var signStorageId))
            {
                return new List<DataSourceDto>();
            }
            using (var model = new ErpEntities())
            {
                var userId = User.UserId;
                var query = model.TransferSignRecords.Where(m => !m.DeletionStateCode && m.StatusEnumValue == (byte)TransferSignRecordStatus.Pending && m.SignStorageId == signStorageId
                    && m.MergeParentUniqueId == null && (m.CreatedById == userId || m.IsShare));
                totalRecords = query.Count();
                var records = query.OrderByDescending(m => m.CreatedOn).Skip(pageIndex * pageSize).Take(pageSize).ToList();
                Func<int?, string> warehouse = id => model.Warehouses.Where(w => w.WarehouseId == id).Select(w => w.WareHouseName).FirstOrDefault();
                Func<long?, string> storage = id => model.Storages.Where(s => s.StorageId == id).Select(s => s.StorageCode).FirstOrDefault();
                return records.Select((record, i) => new DataSourceDto
                {
                    UniqueId = record.UniqueId,
                    BusinessUniqueId = record.BusinessUniqueId,
                    RowSeqNo = pageIndex * pageSize + i + 1,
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
                }).ToList();
            }
        }
    }
}
