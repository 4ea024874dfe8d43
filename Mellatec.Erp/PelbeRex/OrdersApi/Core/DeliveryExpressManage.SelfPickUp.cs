/*
 * Turns a customer's list of received stock-out boxes into self-pick-up delivery orders. Each
 * method first checks every requested box and collects the distinct combinations of ship-from
 * warehouse, package type and storage. It then creates one delivery per combination, attaches the
 * boxes that fall into it, and commits everything with one SaveChanges. The two methods run the
 * same steps and differ only in the request type they accept. Validation failures raise
 * MellatecException and pass through unchanged; any other error is logged and replaced with code
 * 300, 177, 69.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelbeRex.Orders.Core;
using System.Transactions;
using System.Data.Entity.Core.Objects;
using Mellatec.Trace.ServerSide;
using Mellatec.Basic.Services;
using Mellatec.Data.SqlClient;
using Mellatec.Api;
using Loda.Framework.Rabbit;
using System.Net.Mail;
using System.Net.Mime;
using Mellatec.Messages;
using Mellatec.Api.Domain;
namespace PelbeRex.OrdersApi.Core
{
    /// <summary>
    /// 调用自提点公共API（提交订单地址审核、申请物流单号、撤销物流单号、获取物流跟踪轨迹）
    /// </summary>
    public partial class DeliveryExpressManage
    {
        /// <summary>
        /// 客户录入自提单（物流）
        /// </summary>
        /// <param name="request">请求参数</param>
        /// <param name="customer_id">客户ID</param>
        /// <returns></returns>
        public Mellatec.Api.Response.TransportPackageAddResponse CreateTransportPackageByZiTi(Mellatec.Api.Request.CreateDeliveryExpressRequest request, Int64 customer_id)
        {
            // The response is returned as constructed; no field of it is set in this method.
            Mellatec.Api.Response.TransportPackageAddResponse transportPackageResponse = new Mellatec.Api.Response.TransportPackageAddResponse();
            try
            {
                // One context serves both reads and writes, so the verification stamps and the new
                // delivery rows are committed together by the single SaveChanges at the end.
                using (Db db = new Db(Db.Location.Slave))
                {
                    //单据
                    var c = db.Customers.FirstOrDefault(p => p.CustomerId == customer_id);
                    // An unknown customer stops the request before any box is read, and
                    // customer_id is passed along as a message argument.
                    if (c == null)
                    {
                        throw new Mellatec.MellatecException(300, 144, 1, request.Language, customer_id);
                    }
                    // An empty box list is rejected up front with code 100, 177, 59, before any
                    // database work on boxes.
                    if (request.BoxList.Count() == 0)
                    {
                        throw new Mellatec.MellatecException(100, 177, 59, request.Language);
                    }
                    // Only districtId, address, sendName and senderMobile are reassigned below;
                    // the other reference values reach CreateDeliverOrder empty or null for every
                    // delivery.
                    Int64? districtId = default(Int64?);
                    string address = string.Empty;
                    string sendName = string.Empty;
                    string senderMobile = string.Empty;
                    Guid? externalOrderCode = default(Guid?);
                    string cfpOrderId = string.Empty;
                    string cfpTradeId = string.Empty;
                    string sph_order_sn = string.Empty;
                    string exp_number = string.Empty;
                    // Holds one entry per distinct (ship-from warehouse, package type, storage)
                    // triple, and each entry becomes exactly one delivery in the second pass.
                    List<DeliveryOrderDomin> dominList = new List<DeliveryOrderDomin>();
                    foreach (var box in request.BoxList)
                    {
                        //订单箱子验证
                        var tranBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxId == box.BoxId && p.CustomerCode == c.CustomerCode && !p.TargetWarehouseId.HasValue);
                        // The box must match this customer's CustomerCode and have no
                        // TargetWarehouseId; a box belonging to someone else fails here with code
                        // 60 just like a missing one.
                        if (tranBox == null)
                        {
                            throw new Mellatec.MellatecException(300, 177, 60, request.Language);
                        }
                        // Not yet received and an InStockStatusId other than 10 raise the same
                        // 152/26 message, so the caller cannot tell these two cases apart.
                        if (!tranBox.ReceivedOn.HasValue)
                        {
                            throw new Mellatec.MellatecException(100, 152, 26, request.Language);
                        }
                        if (tranBox.InStockStatusId != 10)
                        {
                            throw new Mellatec.MellatecException(100, 152, 26, request.Language);
                        }
                        if (tranBox.StockOutOn.HasValue)
                        {
                            throw new Mellatec.MellatecException(300, 177, 61, request.Language);
                        }
                        // Freight payment is required only when IsNeedPayFreight is set; a box
                        // that needs it and has no PayFreightOn fails with 62.
                        if (tranBox.IsNeedPayFreight)
                        {
                            if (!tranBox.PayFreightOn.HasValue)
                            {
                                throw new Mellatec.MellatecException(300, 177, 62, request.Language);
                            }
                        }
                        // A box already on any transnational order item blocks the request unless
                        // that order's StatuId is 20, in which case the box may be reused.
                        var transItem = db.TransnationalExpressOrderItems.FirstOrDefault(p => p.BoxId == tranBox.BoxId && p.TransnationalExpressOrder.StatuId != 20);
                        if (transItem != null)
                        {
                            throw new Mellatec.MellatecException(300, 177, 63, request.Language);
                        }
                        // Package type is 1 for CalculateFreightTypeId 1, 10 for 40 and 5 for
                        // every other value; for example, freight type 2 gives 5.
                        byte ys = 5;
                        if (tranBox.CalculateFreightTypeId == 1)
                        {
                            ys = 1;
                        }
                        else if (tranBox.CalculateFreightTypeId == 40)
                        {
                            //如果是订单内件
                            ys = 10;
                        }
                        // A null StorageId is keyed as 0, which the detail pass later matches
                        // against boxes whose storage is null or 0.
                        long storageId = 0;
                        if (tranBox.StorageId.HasValue)
                        {
                            storageId = tranBox.StorageId.Value;
                        }
                        // When TransferWarehouseId is set, it replaces the box's own warehouse as
                        // the ship-from warehouse.
                        int searchWareId = tranBox.WarehouseId;
                        //重新筛选出最终发货仓
                        if (tranBox.TransferWarehouseId != null)
                        {
                            searchWareId = tranBox.TransferWarehouseId.Value;
                        }
                        // Boxes sharing a key reuse one entry. Example: box A (type 1, warehouse
                        // 3, no storage), box B (type 40, warehouse 3, transfer 7, storage 12) and
                        // box C (type 2, warehouse 3, no storage) give keys (3,1,0), (7,10,12) and
                        // (3,5,0), so three deliveries.
                        var finalShip = dominList.FirstOrDefault(p => p.WarehouseId == searchWareId && p.PackageTypeId == ys && p.StorageId == storageId);
                        if (finalShip == null)
                        {
                            DeliveryOrderDomin deliveryOrderDomin = new DeliveryOrderDomin();
                            deliveryOrderDomin.WarehouseId = searchWareId;
                            deliveryOrderDomin.PackageTypeId = ys;
                            deliveryOrderDomin.StorageId = storageId;
                            dominList.Add(deliveryOrderDomin);
                        }

                        // The stamp is set on the tracked box; if a later box fails, the throw
                        // comes before SaveChanges, so this method writes no stamps for that
                        // request.
                        tranBox.VerificationById = customer_id;
                        tranBox.VerificationByName = c.CustomerName;
                        tranBox.VerificationOn = DateTime.Now;
                    }
                    // Every delivery created by this method starts with status 10.
                    byte status = 10;
                    //按包裹类型和仓库分组
                    if (dominList.Count() > 0)
                    {
                        foreach (var dev in dominList)
                        {
                            // A missing warehouse row throws a null reference, and a null
                            // DistrictId throws at .Value below; both reach the generic catch as
                            // code 69.
                            var wareHouseDipatcha = db.Warehouses.FirstOrDefault(p => p.WarehouseId == dev.WarehouseId);
                            districtId = wareHouseDipatcha.DistrictId;
                            address = wareHouseDipatcha.Address;
                            sendName = c.CustomerName;
                            senderMobile = c.Mobile;
                            // The pick-up address and district are the ship-from warehouse's,
                            // while sender name and mobile are the customer's.
                            var packages = CreateDeliverOrder(db, dev.WarehouseId, c.CustomerCode, districtId.Value, address, 10L
                                        , status, dev.PackageTypeId, cfpOrderId, sph_order_sn, externalOrderCode, exp_number, cfpTradeId, sendName, senderMobile, 5, dev.StorageId, c.CustomerId, c.CustomerName, null);
                            //相应时间段
                            if (!string.IsNullOrEmpty(request.ExpectStartTime))
                            {
                                // The same requested window is copied onto every delivery of the
                                // request; an unparseable time throws a FormatException that ends
                                // as code 69. The end time is not compared with the start time.
                                packages.ExpectPickUpTime = DateTime.Parse(request.ExpectStartTime);
                            }
                            if (!string.IsNullOrEmpty(request.ExpectEndTime))
                            {
                                packages.ExpectPickUpEndTime = DateTime.Parse(request.ExpectEndTime);
                            }
                            // Each group rescans the whole box list and re-reads every box, so
                            // three groups and four boxes cost twelve lookups.
                            foreach (var box in request.BoxList)
                            {
                                //保税商品
                                if (dev.PackageTypeId == 1)
                                {
                                    // This lookup filters only by BoxId and freight type 1, not by
                                    // customer, and relies on the first pass having validated
                                    // every box.
                                    var bonded = db.StockOutBoxes.FirstOrDefault(p => p.BoxId == box.BoxId && p.CalculateFreightTypeId == 1);
                                    if (bonded != null)
                                    {
                                        int searchWareId = bonded.WarehouseId;
                                        //重新筛选出最终发货仓
                                        if (bonded.TransferWarehouseId != null)
                                        {
                                            searchWareId = bonded.TransferWarehouseId.Value;
                                        }
                                        // The ship-from warehouse is recomputed exactly as in the
                                        // grouping, so a box is attached only to the delivery
                                        // whose key it produced.
                                        if (searchWareId == dev.WarehouseId)
                                        {
                                            // A group with a non-zero storage needs an equal
                                            // StorageId; a group keyed 0 accepts boxes whose
                                            // storage is null or 0.
                                            if (dev.StorageId != 0)
                                            {
                                                if (dev.StorageId == bonded.StorageId)
                                                {
                                                    CreateDeliverOrderDetail(db, packages.TransnationalId, bonded.BoxId);
                                                }
                                            }
                                            else if (bonded.StorageId.GetValueOrDefault() == 0)
                                            {
                                                CreateDeliverOrderDetail(db, packages.TransnationalId, bonded.BoxId);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Type 10 groups take only freight type 40, and type 5 groups
                                    // take every freight type except 1 and 40, mirroring the
                                    // package-type mapping above.
                                    var notBonded = db.StockOutBoxes.FirstOrDefault(p => p.BoxId == box.BoxId && p.CalculateFreightTypeId != 1 && (dev.PackageTypeId == 10 ? p.CalculateFreightTypeId == 40 : p.CalculateFreightTypeId != 40));
                                    if (notBonded != null)
                                    {
                                        int searchWareId = notBonded.WarehouseId;
                                        //重新筛选出最终发货仓
                                        if (notBonded.TransferWarehouseId != null)
                                        {
                                            searchWareId = notBonded.TransferWarehouseId.Value;
                                        }
                                        if (searchWareId == dev.WarehouseId)
                                        {
                                            if (dev.StorageId != 0)
                                            {
                                                if (dev.StorageId == notBonded.StorageId)
                                                {
                                                    CreateDeliverOrderDetail(db, packages.TransnationalId, notBonded.BoxId);
                                                }
                                            }
                                            else if (notBonded.StorageId.GetValueOrDefault() == 0)
                                            {
                                                CreateDeliverOrderDetail(db, packages.TransnationalId, notBonded.BoxId);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        throw new Mellatec.MellatecException(300, 177, 68, request.Language);
                    }
                    // Deliveries, their details and the box verification stamps are all committed
                    // here in one call.
                    db.SaveChanges();
                    return transportPackageResponse;
                }
            }
            catch (Mellatec.MellatecException ex)
            {
                // Validation codes such as 60 to 63 reach the caller as raised rather than being
                // turned into 69.
                throw ex;
            }
            catch (Exception ex)
            {
                // Only the trace log keeps the original message, together with the customer id;
                // the caller receives code 300, 177, 69.
                Mellatec.Trace.ServerSide.Instance.Info(string.Format("客户：{0} 录入自提单服务失败，失败原因：{1}", customer_id, ex.Message), ex);
                throw new Mellatec.MellatecException(300, 177, 69, request.Language);
            }
        }
        /// <summary>
        /// 客户录入自提单（物流）
        /// </summary>
        /// <param name="request">请求参数</param>
        /// <param name="customer_id">客户ID</param>
        /// <returns></returns>
        public Mellatec.Api.Response.TransportPackageAddResponse CreateTransportPackageByZiTiNew(Mellatec.Api.Request.CreateDeliveryExpressByNewRequest request, Int64 customer_id)
        {
            // Left unpopulated and returned as is, as in CreateTransportPackageByZiTi.
            Mellatec.Api.Response.TransportPackageAddResponse transportPackageResponse = new Mellatec.Api.Response.TransportPackageAddResponse();
            try
            {
                // The steps below repeat CreateTransportPackageByZiTi; only the request type
                // differs, so a rule change there has to be made here as well.
                using (Db db = new Db(Db.Location.Slave))
                {
                    //单据
                    var c = db.Customers.FirstOrDefault(p => p.CustomerId == customer_id);
                    if (c == null)
                    {
                        throw new Mellatec.MellatecException(300, 144, 1, request.Language, customer_id);
                    }
                    // With an empty BoxList no grouping happens, so this check runs before any box
                    // query.
                    if (request.BoxList.Count() == 0)
                    {
                        throw new Mellatec.MellatecException(100, 177, 59, request.Language);
                    }
                    Int64? districtId = default(Int64?);
                    string address = string.Empty;
                    string sendName = string.Empty;
                    string senderMobile = string.Empty;
                    Guid? externalOrderCode = default(Guid?);
                    string cfpOrderId = string.Empty;
                    string cfpTradeId = string.Empty;
                    string sph_order_sn = string.Empty;
                    string exp_number = string.Empty;
                    // Key entries are (ship-from warehouse, package type, storage), with a null
                    // storage stored as 0.
                    List<DeliveryOrderDomin> dominList = new List<DeliveryOrderDomin>();
                    foreach (var box in request.BoxList)
                    {
                        //订单箱子验证
                        var tranBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxId == box.BoxId && p.CustomerCode == c.CustomerCode && !p.TargetWarehouseId.HasValue);
                        // Ownership is checked through CustomerCode, not customer_id, and the box
                        // must not be headed to a target warehouse.
                        if (tranBox == null)
                        {
                            throw new Mellatec.MellatecException(300, 177, 60, request.Language);
                        }
                        if (!tranBox.ReceivedOn.HasValue)
                        {
                            throw new Mellatec.MellatecException(100, 152, 26, request.Language);
                        }
                        if (tranBox.InStockStatusId != 10)
                        {
                            throw new Mellatec.MellatecException(100, 152, 26, request.Language);
                        }
                        // A box that already has a StockOutOn time cannot be put on a new pick-up
                        // order, code 61.
                        if (tranBox.StockOutOn.HasValue)
                        {
                            throw new Mellatec.MellatecException(300, 177, 61, request.Language);
                        }
                        if (tranBox.IsNeedPayFreight)
                        {
                            if (!tranBox.PayFreightOn.HasValue)
                            {
                                throw new Mellatec.MellatecException(300, 177, 62, request.Language);
                            }
                        }
                        // Order items whose parent order has StatuId 20 are ignored, so only boxes
                        // on orders in any other status are blocked.
                        var transItem = db.TransnationalExpressOrderItems.FirstOrDefault(p => p.BoxId == tranBox.BoxId && p.TransnationalExpressOrder.StatuId != 20);
                        if (transItem != null)
                        {
                            throw new Mellatec.MellatecException(300, 177, 63, request.Language);
                        }
                        // Example: CalculateFreightTypeId 40 gives package type 10, and 1 gives
                        // type 1; any other value falls to 5.
                        byte ys = 5;
                        if (tranBox.CalculateFreightTypeId == 1)
                        {
                            ys = 1;
                        }
                        else if (tranBox.CalculateFreightTypeId == 40)
                        {
                            //如果是订单内件
                            ys = 10;
                        }
                        long storageId = 0;
                        if (tranBox.StorageId.HasValue)
                        {
                            storageId = tranBox.StorageId.Value;
                        }
                        int searchWareId = tranBox.WarehouseId;
                        //重新筛选出最终发货仓
                        if (tranBox.TransferWarehouseId != null)
                        {
                            searchWareId = tranBox.TransferWarehouseId.Value;
                        }
                        // Two boxes from warehouse 5 with freight type 3 and no storage share the
                        // key (5,5,0) and end up in one delivery.
                        var finalShip = dominList.FirstOrDefault(p => p.WarehouseId == searchWareId && p.PackageTypeId == ys && p.StorageId == storageId);
                        if (finalShip == null)
                        {
                            DeliveryOrderDomin deliveryOrderDomin = new DeliveryOrderDomin();
                            deliveryOrderDomin.WarehouseId = searchWareId;
                            deliveryOrderDomin.PackageTypeId = ys;
                            deliveryOrderDomin.StorageId = storageId;
                            dominList.Add(deliveryOrderDomin);
                        }

                        tranBox.VerificationById = customer_id;
                        tranBox.VerificationByName = c.CustomerName;
                        // DateTime.Now stamps local server time, and each box gets its own reading
                        // inside the loop.
                        tranBox.VerificationOn = DateTime.Now;
                    }
                    byte status = 10;
                    //按包裹类型和仓库分组
                    if (dominList.Count() > 0)
                    {
                        foreach (var dev in dominList)
                        {
                            // Every group loads its warehouse even when several groups share it,
                            // and the last group's values stay in the shared locals afterwards.
                            var wareHouseDipatcha = db.Warehouses.FirstOrDefault(p => p.WarehouseId == dev.WarehouseId);
                            districtId = wareHouseDipatcha.DistrictId;
                            address = wareHouseDipatcha.Address;
                            sendName = c.CustomerName;
                            senderMobile = c.Mobile;
                            var packages = CreateDeliverOrder(db, dev.WarehouseId, c.CustomerCode, districtId.Value, address, 10L
                                        , status, dev.PackageTypeId, cfpOrderId, sph_order_sn, externalOrderCode, exp_number, cfpTradeId, sendName, senderMobile, 5, dev.StorageId, c.CustomerId, c.CustomerName, null);
                            //相应时间段
                            if (!string.IsNullOrEmpty(request.ExpectStartTime))
                            {
                                // An empty or null ExpectStartTime leaves ExpectPickUpTime as
                                // CreateDeliverOrder set it.
                                packages.ExpectPickUpTime = DateTime.Parse(request.ExpectStartTime);
                            }
                            if (!string.IsNullOrEmpty(request.ExpectEndTime))
                            {
                                packages.ExpectPickUpEndTime = DateTime.Parse(request.ExpectEndTime);
                            }
                            foreach (var box in request.BoxList)
                            {
                                //保税商品
                                if (dev.PackageTypeId == 1)
                                {
                                    // A non-bonded box finds no row here and is left to the groups
                                    // of type 5 or 10.
                                    var bonded = db.StockOutBoxes.FirstOrDefault(p => p.BoxId == box.BoxId && p.CalculateFreightTypeId == 1);
                                    if (bonded != null)
                                    {
                                        int searchWareId = bonded.WarehouseId;
                                        //重新筛选出最终发货仓
                                        if (bonded.TransferWarehouseId != null)
                                        {
                                            searchWareId = bonded.TransferWarehouseId.Value;
                                        }
                                        if (searchWareId == dev.WarehouseId)
                                        {
                                            // For example, a group keyed with storage 12 takes
                                            // only boxes with StorageId 12, never boxes with no
                                            // storage.
                                            if (dev.StorageId != 0)
                                            {
                                                if (dev.StorageId == bonded.StorageId)
                                                {
                                                    CreateDeliverOrderDetail(db, packages.TransnationalId, bonded.BoxId);
                                                }
                                            }
                                            else if (bonded.StorageId.GetValueOrDefault() == 0)
                                            {
                                                CreateDeliverOrderDetail(db, packages.TransnationalId, bonded.BoxId);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Each box reaches at most one group, because the freight-type
                                    // filter, the warehouse check and the storage check together
                                    // reproduce its key.
                                    var notBonded = db.StockOutBoxes.FirstOrDefault(p => p.BoxId == box.BoxId && p.CalculateFreightTypeId != 1 && (dev.PackageTypeId == 10 ? p.CalculateFreightTypeId == 40 : p.CalculateFreightTypeId != 40));
                                    if (notBonded != null)
                                    {
                                        int searchWareId = notBonded.WarehouseId;
                                        //重新筛选出最终发货仓
                                        if (notBonded.TransferWarehouseId != null)
                                        {
                                            searchWareId = notBonded.TransferWarehouseId.Value;
                                        }
                                        if (searchWareId == dev.WarehouseId)
                                        {
                                            if (dev.StorageId != 0)
                                            {
                                                if (dev.StorageId == notBonded.StorageId)
                                                {
                                                    CreateDeliverOrderDetail(db, packages.TransnationalId, notBonded.BoxId);
                                                }
                                            }
                                            else if (notBonded.StorageId.GetValueOrDefault() == 0)
                                            {
                                                CreateDeliverOrderDetail(db, packages.TransnationalId, notBonded.BoxId);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        throw new Mellatec.MellatecException(300, 177, 68, request.Language);
                    }
                    // Nothing is written to the database by this method before this point.
                    db.SaveChanges();
                    return transportPackageResponse;
                }
            }
            catch (Mellatec.MellatecException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                Mellatec.Trace.ServerSide.Instance.Info(string.Format("客户：{0} 录入自提单服务失败，失败原因：{1}", customer_id, ex.Message), ex);
                // The caller gets the generic failure message, while customer_id and the exception
                // stay in the trace log.
                throw new Mellatec.MellatecException(300, 177, 69, request.Language);
            }
        }
    }
}
