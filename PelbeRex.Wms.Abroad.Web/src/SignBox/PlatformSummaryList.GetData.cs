using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class PlatformSummaryList
    {
        /// <summary>
        /// Page pageIndex (0: the first) of pageSize of the platform parcels' target-warehouse updates
        /// (PlatformUpdateTagetWarehouses) of the chosen warehouse (the parcel's old warehouse), made from dtFrom to dtTo
        /// (its whole day), newest first, of the customer code, order number and receiver's telephone typed ('': any), the
        /// order type and process status chosen in the two drop-downs ('': any); count is the number of all that match.
        /// Each row's type and status text are the drop-downs' texts for its values, its warehouses' names the warehouses'.
        /// </summary>
        private List<PlatformSummaryListDto> GetData(int pageIndex, int pageSize, out int count)
        {
            using (var db = new ErpEntities())
            {
                long warehouseId = ddlWarehouse.SelectedWarehouseId;
                string customerCode = txtCustomerCode.Text.Trim(), documentNo = txtDocumentNo.Text.Trim(), telephone = txtTelPhone.Text.Trim();
                DateTime? from = dtFrom.Date, to = dtTo.Date.HasValue ? dtTo.Date.Value.AddDays(1) : null;
                var query = db.PlatformUpdateTagetWarehouses.Where(p => p.OldWarehouseId == warehouseId);
                if (customerCode != "") query = query.Where(p => p.CustomerCode == customerCode);
                if (documentNo != "") query = query.Where(p => p.OrderNo == documentNo);
                if (telephone != "") query = query.Where(p => p.ReceiverPhone == telephone);
                if (from.HasValue) query = query.Where(p => p.CreatedOn >= from);
                if (to.HasValue) query = query.Where(p => p.CreatedOn < to);
                int orderType;
                if (int.TryParse(ddlOperationType.SelectedValue, out orderType)) query = query.Where(p => p.OrderType == orderType);
                byte status;
                if (byte.TryParse(ddlStatuType.SelectedValue, out status)) query = query.Where(p => p.ProcessStatus == status);
                count = query.Count();
                var rows = query.OrderByDescending(p => p.CreatedOn).Skip(pageIndex * pageSize).Take(pageSize).ToList();
                var warehouseIds = rows.Select(p => (int)p.OldWarehouseId).Concat(rows.Select(p => p.NewWarehouseId)).Distinct().ToList();
                var names = db.Warehouses.Where(w => warehouseIds.Contains(w.WarehouseId)).ToDictionary(w => w.WarehouseId, w => w.WareHouseName);
                Func<int, string> name = id => names.ContainsKey(id) ? names[id] : "";
                return rows.Select(p => new PlatformSummaryListDto
                {
                    UniqueId = p.UniqueId,
                    CustomerCode = p.CustomerCode,
                    OrderNo = p.OrderNo,
                    OrderType = p.OrderType,
                    OrderTypeName = ddlOperationType.Items.FindByValue(p.OrderType.ToString())?.Text,
                    OldWarehouseId = p.OldWarehouseId,
                    OldWareHouseName = name((int)p.OldWarehouseId),
                    NewWareHouseName = name(p.NewWarehouseId),
                    CreatedByName = p.CreatedByName,
                    CreatedOn = p.CreatedOn ?? DateTime.MinValue,
                    ModifiedByName = p.ModifiedByName,
                    ModifiedOn = p.ModifiedOn,
                    ProcessStatus = p.ProcessStatus,
                    ProcessStatusName = ddlStatuType.Items.FindByValue(p.ProcessStatus.ToString())?.Text,
                    ProvinceName = p.ProvinceName,
                    CityName = p.CityName,
                    DistrictName = p.DistrictName,
                    DetailAddress = p.DetailAddress,
                    TelPhone = p.ReceiverPhone
                }).ToList();
            }
        }
    }
}
