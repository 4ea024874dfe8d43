/*
 * Two customer-facing actions on cross-border express orders (TransnationalExpressOrders):
 * recording that a customer chased an order, and building new express orders from stock-out boxes.
 * The reminder checks the customer and order, blocks some statuses and repeat reminders within ten
 * minutes, then adds a type 28 operation record. Creation validates every requested box and stamps
 * it as verified, then collects the distinct delivery addresses. Those come either from the
 * customer's saved address or from each box's linked inbound package or customer order. It writes
 * one express order per address with item rows for the matching boxes, all in a single SaveChanges
 * call. MellatecExceptions pass through unchanged; any other exception is logged and replaced by a
 * MellatecException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Api.Domain;
using Mellatec.Utilities;
using Mellatec.Data;
using Mellatec.Data.SqlClient;
using Mellatec.Trace;
using Customer = Mellatec.Data.SqlClient.Customer;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;
using CustomerReceiveAddress = Mellatec.Data.SqlClient.CustomerReceiveAddress;
using StockInOrder = Mellatec.Data.SqlClient.StockInOrder;
using TransportPackage = Mellatec.Data.SqlClient.TransportPackage;

namespace PelbeRex.OrdersApi.Core
{
    public partial class DeliveryExpressManage
    {
        /// <summary>
        /// 客户催单,记录催单操作
        /// </summary>
        public TransportPackageAddResponse DeliveryOrderRemindByCustomer(string order_no, long customer_id, string language)
        {
            // The response is never filled in; success means the record was saved, and every
            // failure surfaces as a thrown MellatecException.
            TransportPackageAddResponse response = new TransportPackageAddResponse();
            try
            {
                using (ErpEntities efds = new ErpEntities())
                {
                    // The customer is loaded first because its CustomerCode scopes the order
                    // lookup and its name is written into the record.
                    Customer customer = efds.Customers.FirstOrDefault(p => p.CustomerId == customer_id);
                    if (customer == null)
                    {
                        throw new MellatecException(300, 255, 113, language, customer_id, "");
                    }
                    //运单信息是否存在
                    TransnationalExpressOrder delivery = efds.TransnationalExpressOrders.FirstOrDefault(p => p.OrderNo == order_no && p.CustomerCode == customer.CustomerCode);
                    // The order must carry this customer's code, so a customer cannot chase
                    // another customer's order number.
                    if (delivery == null)
                    {
                        throw new MellatecException(300, 255, 104, language, order_no);
                    }
                    // Orders in status 25, 13 or 15 cannot be chased and are rejected before the
                    // interval check.
                    if (delivery.StatuId == 25 || delivery.StatuId == 13 || delivery.StatuId == 15)
                    {
                        throw new MellatecException(100, 255, 184, language);
                    }

                    // Only the newest type 28 record for this order matters; it is the most recent
                    // reminder.
                    TransnationalOrderOperationRecord record = efds.TransnationalOrderOperationRecords.Where(p => p.TransnationalId == delivery.TransnationalId && p.TypeId == 28).OrderByDescending(o => o.OperationTime).FirstOrDefault();
                    if (record != null)
                    {
                        // The gap uses local DateTime.Now, the same clock that stamps
                        // OperationTime below. For example, a reminder at 10:05 followed by one at
                        // 10:14 gives 9 minutes and is rejected. At 10:16 the gap is 11 minutes
                        // and the reminder is recorded.
                        TimeSpan ts = DateTime.Now.Subtract(record.OperationTime);
                        // The limit is inclusive, so a reminder exactly 10 minutes after the last
                        // one is still refused.
                        if (ts.TotalMinutes <= 10)
                        {
                            throw new MellatecException(100, 255, 185, language);
                        }
                    }

                    // The new record is itself type 28, so it becomes the one the next reminder's
                    // interval check reads.
                    TransnationalOrderOperationRecord recorditem = new TransnationalOrderOperationRecord();
                    recorditem.UniqueId = Guid.NewGuid();
                    recorditem.TransnationalId = delivery.TransnationalId;
                    recorditem.TypeId = 28;
                    recorditem.OperationTime = DateTime.Now;
                    recorditem.OperationById = customer.CustomerId;
                    recorditem.OperationByName = customer.CustomerName;
                    efds.TransnationalOrderOperationRecords.AddObject(recorditem);
                    efds.SaveChanges();
                }
            }
            catch (MellatecException yexp)
            {

                // Rethrown as is, so the specific error codes above reach the caller instead of
                // being replaced by the generic code 186 below.
                throw yexp; 
            }
            catch (Exception ex)
            {
                // Only unexpected failures, such as database errors, reach here; they are logged
                // with the customer id and turned into error 186.
                ServerSide.Instance.Info(string.Format("客户：{0} 催单失败，失败原因：{1}", customer_id, ex.Message), ex);
                throw new MellatecException(100, 255, 186, language);
            }
            return response;
        }
        /// <summary>
        /// 创建物流运单,根据箱子号获取运单信息
        /// </summary>
        public TransportPackageAddResponse CreateTransportPackage(CreateDeliveryExpressRequest request, long customer_id)
        {
            TransportPackageAddResponse response = new TransportPackageAddResponse();
            try
            {
                using (var efds = new Db())
                {
                    //客户信息是否存在
                    Customer customer = efds.Customers.FirstOrDefault(p => p.CustomerId == customer_id);
                    if (customer == null)
                    {
                        throw new MellatecException(300, 144, 1, request.Language, customer_id);
                    }
                    // An empty box list is rejected here. A null list would throw from Count() and
                    // be wrapped as error 69 by the general catch.
                    if (request.BoxList.Count() == 0)
                    {
                        throw new MellatecException(100, 177, 59, request.Language);
                    }
                   

                    // Taken from the first validated box, and used only as the warehouse of an
                    // order built from a saved customer address.
                    int? warehouseId = null;
                    // Distinct delivery destinations. Each entry becomes one express order, so
                    // boxes sharing a destination are grouped onto the same order.
                    List<Address> cellList = new List<Address>();
                    foreach (var box in request.BoxList)
                    {
                        // Only the original box row, the one with no TargetWarehouseId, is
                        // accepted. Rows with a target warehouse are the copies looked up later by
                        // serial number.
                        StockOutBox tranBox = efds.StockOutBoxes.FirstOrDefault(p => p.BoxId == box.BoxId && p.TargetWarehouseId == null);//原始箱子
                        if (tranBox == null)
                        {
                            throw new MellatecException(300, 177, 60, request.Language);
                        }
                        // A box that already has a StockOutOn time is refused.
                        if (tranBox.StockOutOn != null)
                        {
                            throw new MellatecException(300, 177, 61, request.Language);
                        }
                        // Freight must be paid before the box can be shipped, but only for boxes
                        // flagged as needing it.
                        if (tranBox.IsNeedPayFreight)
                        {
                            if (tranBox.PayFreightOn == null)
                            {
                                throw new MellatecException(300, 177, 62, request.Language);
                            }
                        }


                        // A box already linked to any express order whose status is not 20 cannot
                        // be added again.
                        TransnationalExpressOrderItem transistem = efds.TransnationalExpressOrderItems.FirstOrDefault(p => p.BoxId == tranBox.BoxId && p.TransnationalExpressOrder.StatuId != 20);
                        if (transistem != null)
                        {
                            throw new MellatecException(300, 177, 63, request.Language);
                        }
                        // A box already verified once is refused, so a pickup code cannot be used
                        // twice.
                        if (tranBox.VerificationOn != null)
                        {
                            throw new MellatecException(300, 177, 64, request.Language);
                        }
                        else
                        {
                            // A mismatch is logged with the box serial number and raised as error
                            // 65, which carries that serial number.
                            if (tranBox.VerificationCode != box.VerificationCode)
                            {
                                try
                                {
                                    // Logging is wrapped in its own try so a logging failure
                                    // cannot hide the wrong-code error thrown next.
                                    ServerSide.Instance.Info(String.Format("箱子号：{0},客户输入的提货码不正确", tranBox.BoxSerialNo));
                                }
                                catch (Exception) { }
                                throw new MellatecException(300, 177, 65, request.Language, tranBox.BoxSerialNo);
                            }
                            else
                            {

                                // These verification stamps are only tracked changes. If a later
                                // box or address check throws, SaveChanges is never reached and
                                // none of them are stored.
                                tranBox.VerificationById = customer_id;
                                tranBox.VerificationByName = customer.CustomerName;
                                tranBox.VerificationOn = DateTime.Now;
                                
                            }
                        }
                        // Only the first box sets the warehouse; later boxes do not change it.
                        if (warehouseId == null)
                        {
                            warehouseId = tranBox.WarehouseId;
                        }
                        // Without a saved address, each box's destination is derived from its own
                        // freight type; boxes of other freight types add nothing to the list.
                        if (request.AddressId == null)
                        {
                            // For these freight types the destination comes from the inbound
                            // package: same serial number, a row with a target warehouse, then its
                            // stock-in order, then the package with the matching express number.
                            if (tranBox.CalculateFreightTypeId == 2 ||
                                tranBox.CalculateFreightTypeId == 10||
                                   tranBox.CalculateFreightTypeId == 20||
                                    tranBox.CalculateFreightTypeId == 30)
                            {
                                // The copy must differ from the original box by BoxId but share
                                // its BoxSerialNo and have a target warehouse set.
                                StockOutBox cnBox = efds.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == tranBox.BoxSerialNo && p.TargetWarehouseId != null && p.BoxId != tranBox.BoxId);
                                if (cnBox != null)
                                {
                                    StockInOrder stockIn = efds.StockInOrders.FirstOrDefault(p => p.BoxId == cnBox.BoxId);
                                    if (stockIn != null)
                                    {
                                        // If any link in this chain is missing, the box silently
                                        // contributes no address.
                                        TransportPackage trans = efds.TransportPackages.FirstOrDefault(p => p.ExpressNo == stockIn.ExpressOrder.ExpressNo);
                                        if (trans != null)
                                        {
                                            //自提运单不能有配送服务
                                            if (trans.NativeLogisticsCompanyId == 10)
                                            {
                                                throw new MellatecException(300, 177, 66, request.Language);
                                            }
                                            // The warehouse here is the package's
                                            // TargetWarehouseId, not the box's own warehouse.
                                            Address address = new Address()
                                            {
                                                address = trans.Address,
                                                mobile = trans.Mobile,
                                                receivername = trans.ReceiverName,
                                                DistrictId = trans.DistrictId,
                                                warehouseId = trans.TargetWarehouseId,
                                                companyId = trans.NativeLogisticsCompanyId
                                            };
                                            // List.Contains uses Address's Equals, so a repeat
                                            // destination is skipped only as far as that equality
                                            // treats two such objects as equal.
                                            if (!cellList.Contains(address))
                                            {
                                                cellList.Add(address);
                                            }
                                        }
                                    }
                                }
                            }
                            else if (tranBox.CalculateFreightTypeId == 1 ||
                                tranBox.CalculateFreightTypeId == 4)//集运收货地
                            {
                                // For freight types 1 and 4, the destination comes from the
                                // customer order named on the box; a box with no order number adds
                                // nothing.
                                if (!string.IsNullOrEmpty(tranBox.OrderNo))
                                {
                                    CustomerOrder order = efds.CustomerOrders.FirstOrDefault(p => p.OrderNo == tranBox.OrderNo);
                                    if (order != null)
                                    {
                                        //自提运单不能有配送服务
                                        if (order.NativeLogisticsCompanyId == 10)
                                        {
                                            throw new MellatecException(300, 177, 66, request.Language);
                                        }
                                        // This requires order.WarehouseId to have a value; a null
                                        // makes .Value throw, which surfaces as error 69.
                                        Address address = new Address()
                                        {
                                            address = order.Address,
                                            mobile = order.Mobile,
                                            receivername = order.ReceiverName,
                                            DistrictId = order.DistrictId,
                                            warehouseId = order.WarehouseId.Value,
                                            companyId = order.NativeLogisticsCompanyId
                                        };
                                        if (!cellList.Contains(address))
                                        {
                                            cellList.Add(address);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // A saved address overrides the per-box destinations built above. Because
                    // those are only built when AddressId is null, the list then holds just this
                    // one entry.
                    if (request.AddressId != null)
                    {
                        // The address must belong to this customer; an unknown or foreign id gives
                        // error 67.
                        CustomerReceiveAddress address = efds.CustomerReceiveAddresses.FirstOrDefault(p => p.AddressId == request.AddressId.Value && p.CustomerId == customer_id);
                        if (address != null)
                        {
                            // Uses the first box's warehouse and the fixed company id 4.
                            Address cell = new Address()
                            {
                                address = address.Address,
                                mobile = address.Mobile,
                                receivername = address.ReceiverName,
                                DistrictId = address.DistrictId,
                                warehouseId = warehouseId.Value,
                                companyId = 4
                            };
                            if (!cellList.Contains(cell))
                            {
                                cellList.Add(cell);
                            }
                        }
                        else
                        {
                            throw new MellatecException(300, 177, 67, request.Language);
                        }
                    }

                    // An empty list means no box produced a destination, for example because of
                    // unlisted freight types or broken links, and the request fails with error 68.
                    if (cellList.Count() > 0)
                    {
                        // One new express order per destination. Each one is added to the context,
                        // and nothing is written until the single SaveChanges after the loop.
                        foreach (Address cell in cellList)
                        {
                            TransnationalExpressOrder transnationalExpress = new TransnationalExpressOrder();
                            // The order number is drawn from the sequence kept for
                            // TransnationalExpressOrders.OrderNo, and it is reused as the express
                            // number a few lines below.
                            transnationalExpress.OrderNo = Mellatec.Data.SqlClient.DB.GetSequenceNo<string>("TransnationalExpressOrders", "OrderNo");
                            //运单信息
                            transnationalExpress.WarehouseId = cell.warehouseId;
                            transnationalExpress.CustomerCode = customer.CustomerCode;
                            transnationalExpress.DistrictId = cell.DistrictId;
                            transnationalExpress.Address = cell.address;
                            transnationalExpress.CompanyId = cell.companyId;
                            // New orders start in status 1.
                            transnationalExpress.StatuId = 1;
                            transnationalExpress.ExpressNo = transnationalExpress.OrderNo;
                            //收件人信息
                            transnationalExpress.ReceiverName = cell.receivername;
                            transnationalExpress.Mobile = cell.mobile;
                            //修改和创建的时间
                            transnationalExpress.CreatedOn = DateTime.Now;
                            transnationalExpress.CreatedById = customer.CustomerId;
                            transnationalExpress.CreatedByName = customer.CustomerName;
                            transnationalExpress.ModifiedOn = DateTime.Now;
                            transnationalExpress.ModifiedById = customer.CustomerId;
                            transnationalExpress.ModifiedByName = customer.CustomerName;
                            transnationalExpress.DeletionStateCode = 0;
                            transnationalExpress.UniqueId = Guid.NewGuid();
                           
                            transnationalExpress.IsQuavaTor = false;
                            efds.TransnationalExpressOrders.AddObject(transnationalExpress);

                            //转运商品
                            foreach (var box in request.BoxList)
                            {
                                // Each box is loaded again for this destination. Because the
                                // filter is unchanged, every box that passed validation is found
                                // again.
                                StockOutBox tranBox = efds.StockOutBoxes.FirstOrDefault(p => p.BoxId == box.BoxId && p.TargetWarehouseId == null);
                                // With a saved address, every box goes straight onto the single
                                // order (else branch); otherwise the box's destination is rebuilt
                                // the same way as above and compared.
                                if (request.AddressId == null)
                                {
                                    if (tranBox.CalculateFreightTypeId == 2 ||
                                tranBox.CalculateFreightTypeId == 10 ||
                                tranBox.CalculateFreightTypeId == 20 ||
                                    tranBox.CalculateFreightTypeId == 30)
                                    {
                                        StockOutBox cnBox = efds.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == tranBox.BoxSerialNo && p.TargetWarehouseId != null && p.BoxId != tranBox.BoxId);
                                        if (cnBox != null)
                                        {
                                            StockInOrder stockIn = efds.StockInOrders.FirstOrDefault(p => p.BoxId == cnBox.BoxId);
                                            if (stockIn != null)
                                            {
                                                TransportPackage trans = efds.TransportPackages.FirstOrDefault(p => p.ExpressNo == stockIn.ExpressOrder.ExpressNo);
                                                if (trans != null)
                                                {
                                                    // A box joins this order only if address, mobile,
                                                    // district and receiver name all equal the
                                                    // destination's; warehouse and company are not
                                                    // compared.
                                                    if (cell.address == trans.Address &&
                                                        cell.mobile == trans.Mobile &&
                                                        cell.DistrictId == trans.DistrictId &&
                                                        cell.receivername == trans.ReceiverName)
                                                    {
                                                        TransnationalExpressOrderItem tranItem = new TransnationalExpressOrderItem();
                                                        tranItem.TransnationalExpressOrder = transnationalExpress;
                                                        tranItem.BoxId = tranBox.BoxId;
                                                        tranItem.DeletionStateCode = 0;
                                                        tranItem.UniqueId = Guid.NewGuid();
                                                        efds.TransnationalExpressOrderItems.AddObject(tranItem);

                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else if (tranBox.CalculateFreightTypeId == 1 ||
                                tranBox.CalculateFreightTypeId == 4)//集运收货地,海外库
                                    {
                                        if (!string.IsNullOrEmpty(tranBox.OrderNo))
                                        {
                                            CustomerOrder order = efds.CustomerOrders.FirstOrDefault(p => p.OrderNo == tranBox.OrderNo);
                                            if (order != null)
                                            {
                                                // Same four-field comparison as for packages, this
                                                // time against the customer order's receiver fields.
                                                if (cell.address == order.Address &&
                                                    cell.mobile == order.Mobile &&
                                                    cell.DistrictId == order.DistrictId &&
                                                       cell.receivername == order.ReceiverName)
                                                {
                                                    TransnationalExpressOrderItem tranItem = new TransnationalExpressOrderItem();
                                                    tranItem.TransnationalExpressOrder = transnationalExpress;
                                                    tranItem.BoxId = tranBox.BoxId;
                                                    tranItem.DeletionStateCode = 0;
                                                    tranItem.UniqueId = Guid.NewGuid();
                                                    efds.TransnationalExpressOrderItems.AddObject(tranItem);
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // The item is linked through the navigation property, so it is
                                    // saved with the new order in the same SaveChanges call.
                                    TransnationalExpressOrderItem tranItem = new TransnationalExpressOrderItem();
                                    tranItem.TransnationalExpressOrder = transnationalExpress;
                                    tranItem.BoxId = tranBox.BoxId;
                                    tranItem.DeletionStateCode = 0;
                                    tranItem.UniqueId = Guid.NewGuid();
                                    efds.TransnationalExpressOrderItems.AddObject(tranItem);
                                }

                            }

                        }
                        // One call stores the verification stamps, all new orders and all items
                        // together, so a failure here leaves none of them.
                        efds.SaveChanges();
                    }
                    else
                    {
                        throw new MellatecException(300, 177, 68, request.Language);
                    }
                }

            }
            catch (MellatecException exp)
            {
                // Validation errors thrown above pass through unchanged instead of becoming error
                // 69.
                throw exp;
            }
            catch (Exception ex)
            {
                // Unexpected exceptions are logged with the customer id and message, then reported
                // to the caller only as error 69.
                ServerSide.Instance.Info(String.Format("客户：{0} 录入配送服务失败，失败原因：{1}", customer_id, ex.Message), ex);
                throw new MellatecException(300, 177, 69, request.Language);
            }
            return response;
        }
    }
}
