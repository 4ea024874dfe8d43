/*
 * Converts warehouse records (inbound orders, outbound orders, outbound boxes and express orders)
 * into the API's domain objects by copying fields and following navigation properties to display
 * names. The order methods take the caller's ErpEntities context and use it to query the child
 * rows that become their item lists. The box method opens and disposes its own context, and only
 * when it needs to look up the target warehouse. The package method copies fields from the express
 * order alone. Names read through navigation chains are taken without null checks, so those
 * related records must be reachable when a method runs.
 */
using System.Collections.Generic;
using System.Linq;
using Mellatec.Server.Services.Contracts;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// Each method is an explicit implementation of IWmsEntityService, so it can be called only
    /// through a reference of that interface type.
    /// </summary>
    public class WmsEntityService : IWmsEntityService
    {

        /// <summary>
        /// 获取入库单
        /// </summary>
        Mellatec.Api.Domain.StockInOrder IWmsEntityService.GetStockInOrder(ErpEntities db, StockInOrder stock_in_order)
        {
            var details = new List<Mellatec.Api.Domain.StockInOrderItem>();

            // Only detail rows whose StockInOrderId matches the given order become items, and each
            // item carries just the creator fields. An order with no detail rows gets an empty
            // list, not null.
            foreach (var entity in db.StockInOrderDetails.Where(a => a.StockInOrderId == stock_in_order.StockInOrderId))
            {
                var apiEntity = new Mellatec.Api.Domain.StockInOrderItem
                {
                    CreatedById = entity.CreatedById,
                    CreatedOn = entity.CreatedOn,
                    CreatedByName = entity.CreatedByName
                };

                details.Add(apiEntity);
            }


            // StockOutOrderNo is an empty string when StockOutOrderId is null; otherwise it is
            // read through the StockOutOrder navigation. Location and StockOutStatus dereference
            // StorageLocation.LocationType and StockOutStatu directly.
            var apiOrder = new Mellatec.Api.Domain.StockInOrder
            {
                CreatedOn = stock_in_order.CreatedOn,
                CreatedById = stock_in_order.CreatedById,
                CreatedByName = stock_in_order.CreatedByName,
                OrderNo = stock_in_order.StockInSerialNo,
                StockOutOrderNo = stock_in_order.StockOutOrderId == null ? "" : stock_in_order.StockOutOrder.StockOutSerialNo,
                Location = stock_in_order.StorageLocation.LocationType.CnName,
                CustomerCode = stock_in_order.CustomerCode,
                StockOutStatus = stock_in_order.StockOutStatu.CnName,
                StockOutByName = stock_in_order.StockOutByName,
                StokcInOrderItems = details
            };
            return apiOrder;
        }

        Mellatec.Api.Domain.StockOutOrder IWmsEntityService.GetStockOutOrder(ErpEntities db, StockOutOrder stock_out_order)
        {

            var details = new List<Mellatec.Api.Domain.StockOutOrderItem>();

            // Each inbound order whose StockOutOrderId matches this outbound order becomes one
            // item line. Its StockOutOrderNo, Location and TotalQuantity are taken from that
            // inbound order.
            foreach (var entity in db.StockInOrders.Where(a => a.StockOutOrderId == stock_out_order.StockOutOrderId))
            {
                // An inbound order without a quantity counts as zero.
                var apiEntity = new Mellatec.Api.Domain.StockOutOrderItem
                {
                    CreatedById = entity.CreatedById,
                    CreatedOn = entity.CreatedOn,
                    CreatedByName = entity.CreatedByName,
                    StockOutOrderNo = entity.StockOutOrder.StockOutSerialNo,
                    Location = entity.StorageLocation.LocationType.CnName,
                    CustomerCode = entity.CustomerCode,
                    TotalQuantity = entity.TotalQuantity.GetValueOrDefault()
                };

                details.Add(apiEntity);

            }

            // BoxUpStatu, Warehouse and District are dereferenced without checks, so each must
            // resolve for the header to be built.
            var apiOrder = new Mellatec.Api.Domain.StockOutOrder
            {
                CreatedOn = stock_out_order.CreatedOn,
                CreatedById = stock_out_order.CreatedById,
                CreatedByName = stock_out_order.CreatedByName,
                OrderNo = stock_out_order.StockOutSerialNo,
                BoxUpStatus = stock_out_order.BoxUpStatu.CnName,
                CustomerCode = stock_out_order.CustomerCode,
                CurrentWareHouseName = stock_out_order.Warehouse.WareHouseName,
                TargetWareHouseName = stock_out_order.Warehouse.WareHouseName,
                DistrictName = stock_out_order.District.CnName,
                Address = stock_out_order.Address,
                PostalCode = stock_out_order.Postalcode,
                ReceiverName = stock_out_order.ReceiverName,
                Mobile = stock_out_order.Mobile,
                Phone = stock_out_order.Phone,
                StockOutOrderItems = details
            };

            return apiOrder;

        }

        /// <summary>
        /// The values come from the box and its navigations; the target warehouse's name, which no
        /// navigation of the box keys by TargetWarehouseId, is read by that id (empty without one).
        /// </summary>
        Mellatec.Api.Domain.Box IWmsEntityService.GetStockOutBox(StockOutBox stock_out_box)
        {
            // This starts as an empty string so that a box without a TargetWarehouseId still gets
            // a non-null name.
            string targetWarehouseName = string.Empty;
            if (stock_out_box.TargetWarehouseId.HasValue)
            {
                // The context is created here and disposed at the end of the block, so it does not
                // depend on any context the caller holds.
                using (ErpEntities db = new ErpEntities())
                {
                    // FirstOrDefault on the projected name returns null when no warehouse has the
                    // id. In that case the result is null, not the empty default.
                    targetWarehouseName = db.Warehouses.Where(w => w.WarehouseId == stock_out_box.TargetWarehouseId).Select(w => w.WareHouseName).FirstOrDefault();
                }
            }

            // A missing BoxWeight becomes 0, so a box with a null weight reports a Weight of 0.
            // WarehouseName and InStockStatus are read through navigations without null checks.
            var apiBox = new Mellatec.Api.Domain.Box
            {
                OrderNo = stock_out_box.CTWOrderNo,
                SerailNo = stock_out_box.BoxSerialNo,
                CustomerCode = stock_out_box.CustomerCode,
                Weight = stock_out_box.BoxWeight == null ? 0 : stock_out_box.BoxWeight.Value,
                WarehouseId = stock_out_box.WarehouseId,
                WarehouseName = stock_out_box.Warehouse.WareHouseName,
                TargetWarehouseId = stock_out_box.TargetWarehouseId,
                TargetWarehouseName = targetWarehouseName,
                InStockStatus = stock_out_box.InStockStatu.CnName,
                StockOutOn = stock_out_box.StockOutOn,
                Remark = stock_out_box.Remark
            };
            return apiBox;
        }

        Mellatec.Api.Domain.Package IWmsEntityService.GetPackage(ErpEntities db, ExpressOrder express_order)
        {
            // Every value is copied directly from the express order; the status and company fields
            // stay as ids, not names.
            var apiPackage = new Mellatec.Api.Domain.Package
            {
                ExpressOrderId = express_order.ExpressOrderId,
                ExpressCompanyId = express_order.ExpressCompanyId,
                Commodity = express_order.Commodity,
                ExpressNo = express_order.ExpressNo,
                ReceivedOn = express_order.SignInOn,
                ReceivedByName = express_order.SignInByName,
                ReceivedById = express_order.SignInById,
                OwnerStatusId = express_order.OwnerStatuId,
                ExpressOrderStatuId = express_order.ExpressOrderStatuId,
                ReturnPackageStatusId = express_order.ReturnPackageStatuId,
                CustomerCode = express_order.CustomerCode,
                PrintStatusId = express_order.PrintStatusId
            };
            return apiPackage;
        }
    }

    /// <summary>
    /// The members are numbered from 1 upward, so the default value of this enum, 0, matches none
    /// of them.
    /// </summary>
    public enum CaluTypeId
    {
        轻货 = 1,
        重货 = 2,
        抛货 = 3
    }
}
