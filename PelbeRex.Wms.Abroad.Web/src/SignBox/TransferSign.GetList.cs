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
        /// children, newest first, as TransferMerge lists a record (ToDataSourceDto), numbered.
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
                return records.Select((record, i) =>
                {
                    var row = TransferMerge.ToDataSourceDto(model, record);
                    row.RowSeqNo = pageIndex * pageSize + i + 1;
                    return row;
                }).ToList();
            }
        }
    }
}
