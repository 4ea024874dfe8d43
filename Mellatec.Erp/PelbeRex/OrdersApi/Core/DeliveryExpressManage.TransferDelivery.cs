/*
 * Turns a customer's request to deliver stored outbound boxes into delivery orders, all within one
 * ErpEntities context. CreateTransportPackageByPeiSongByNew2025 first validates the customer, the
 * receiving address and every box. It then reads the source warehouse type from PassportEntities
 * to decide whether the warehouse is special and which service type applies. A second pass over
 * the same boxes either puts them on shared orders keyed by warehouse, payment type and storage,
 * or gives each box its own order with an estimated freight. Orders with freight go to
 * CutDeliverExpressNew; otherwise the context is saved directly.
 */
using PelbeRex.Wms.Core;
using PelbeRex.Wms.Services;
using Newtonsoft.Json;
using NPOI.SS.Formula.Functions;
using NPOI.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Enums;
using TransnationalOrderStatus = Mellatec.Api.Enums.TransnationalExpressOrderStatu;
using CalculateFreightTypeEnum = PelbeRex.Data.Common.Enums.CalculateFreightType;
using TransportationPackagePaymentEnum = Mellatec.Api.PelbeRexPackageTypeList;
using TransportationMethod = Mellatec.Api.ExpressPartners;
using Mellatec.Api.Domain;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Api.Response.Orders;
using Mellatec.Data.Comment.SqlClient;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities;

namespace PelbeRex.OrdersApi.Core
{
    public partial class DeliveryExpressManage
    {
            /// <summary>
            /// 创建转配送-新逻辑2025-010
            /// </summary>
            /// <exception cref="MellatecException"></exception>
            public TransportPackageAddResponse CreateTransportPackageByPeiSongByNew2025(CreateDeliveryExpressByNewRequest request, long customer_id)
            {
                // The response is returned exactly as constructed here, so callers learn of
                // success only because no exception is thrown.
                var result = new TransportPackageAddResponse();
                // These two checks run outside the try block, so their exceptions reach the caller
                // unchanged instead of being wrapped into the generic failure code below.
                if (request.BoxList.Count() == 0)
                {
                    throw new MellatecException((int)System.Net.HttpStatusCode.Continue, (int)MessageResource.MyOrders, (int)ApiStatus.MyOrdersTranBoxListIsNull, request.Language);
                }
                if (request.AddressId == null)
                {
                    throw new MellatecException((int)System.Net.HttpStatusCode.MultipleChoices, (int)MessageResource.MyOrders, (int)ApiStatus.MyOrdersReceiveAddressRequest, request.Language);
                }

                try
                {
                    // The same context is passed to CreateDeliverOrder, CreateDeliverOrderDetail
                    // and CutDeliverExpressNew, so the orders they build share change tracking
                    // with the box updates made in this method.
                    using (ErpEntities context = new ErpEntities())
                    {
                        //获取客户信息
                        var customer = context.Customers.FirstOrDefault(p => p.CustomerId == customer_id);
                        if (customer == null)
                        {
                            throw new MellatecException((int)System.Net.HttpStatusCode.MultipleChoices, (int)MessageResource.Customer, (int)ApiStatus.InvalidArgument, request.Language, customer_id);
                        }
                        // The address must belong to this customer; another customer's address id
                        // yields the same error as a missing AddressId.
                        var receiveAdd = context.CustomerReceiveAddresses.FirstOrDefault(p => p.AddressId == request.AddressId.Value && p.CustomerId == customer_id);
                        if (receiveAdd == null)
                        {
                            throw new MellatecException((int)System.Net.HttpStatusCode.MultipleChoices, (int)MessageResource.MyOrders, (int)ApiStatus.MyOrdersReceiveAddressRequest, request.Language);
                        }

                        // Coordinates and mobile are required because they are copied onto every
                        // order created below.
                        if (string.IsNullOrEmpty(receiveAdd.LatSize) || string.IsNullOrEmpty(receiveAdd.LngSize))
                        {
                            throw new MellatecException((int)System.Net.HttpStatusCode.Continue, (int)ApiCommonField.PropertyField, (int)ApiPropertyConst.TransportationPackage_Lat, request.Language);
                        }
                        if (string.IsNullOrEmpty(receiveAdd.Mobile))
                        {
                            throw new MellatecException((int)System.Net.HttpStatusCode.Continue, (int)ApiCommonField.PropertyField, (int)ApiPropertyConst.MobleAddress_Phone, request.Language);
                        }

                        // These locals hold the address fields passed to every CreateDeliverOrder
                        // call. City and district stay empty strings when the address has no
                        // names. districtId is read with .Value when orders are built, so a null
                        // DistrictId raises an exception there, which the general catch turns into
                        // CreateTransportOrderDeliveryFailed.
                        long? districtId = null;
                        string destination = string.Empty;
                        string phone = string.Empty;
                        string recipient = string.Empty;
                        Guid? zipCode = null;
                        string lat = string.Empty;
                        string lng = string.Empty;
                        string city = string.Empty;
                        string district = string.Empty;

                        districtId = receiveAdd.DistrictId;
                        destination = receiveAdd.Address;
                        recipient = receiveAdd.ReceiverName;
                        zipCode = receiveAdd.UniqueId;
                        phone = receiveAdd.Mobile;
                        lat = receiveAdd.LatSize;
                        lng = receiveAdd.LngSize;
                        if (!string.IsNullOrEmpty(receiveAdd.CityName))
                        {
                            city = receiveAdd.CityName;
                        }
                        if (!string.IsNullOrEmpty(receiveAdd.DistrictName))
                        {
                            district = receiveAdd.DistrictName;
                        }

                        //校验登记转寄的包裹,判断齐全信息是否正确
                        List<DeliveryOrderDomin> deliveryOrderList = new List<DeliveryOrderDomin>();
                        // deliveryOrderList holds one group per distinct warehouse, payment type
                        // and storage combination for boxes that share an order. boxIdList keeps
                        // those boxes in request order, and boxOrderMap points each of them to its
                        // group. payPostOrderList gathers every order whose freight is positive.
                        List<long> boxIdList = new List<long>();
                        Dictionary<long, DeliveryOrderDomin> boxOrderMap = new Dictionary<long, DeliveryOrderDomin>();
                        List<TransnationalExpressOrder> payPostOrderList = new List<TransnationalExpressOrder>();
                        // wareId takes the effective warehouse of the first box, and every later
                        // box must match it.
                        int? wareId = null;
                        foreach (DeliveryExpressBox box in request.BoxList)
                        {
                            // Only this customer's boxes, matched by customer code and still
                            // without a target warehouse, qualify; any other box is reported as
                            // missing.
                            var tranBox = context.StockOutBoxes.FirstOrDefault(p => p.BoxId == box.BoxId && p.CustomerCode == customer.CustomerCode && p.TargetWarehouseId == null);
                            if (tranBox == null)
                            {
                                throw new MellatecException((int)System.Net.HttpStatusCode.MultipleChoices, (int)MessageResource.MyOrders, (int)ApiStatus.MyOrdersTranBoxIsNull, request.Language);
                            }
                            // A box that has already been stocked out cannot be sent again.
                            if (tranBox.StockOutOn != null)
                            {
                                throw new MellatecException((int)System.Net.HttpStatusCode.MultipleChoices, (int)MessageResource.MyOrders, (int)ApiStatus.MyOrdersTranBoxIsSendOn, request.Language);
                            }

                            // Boxes flagged as needing freight must already have it paid, shown by
                            // PayFreightOn being set.
                            if (tranBox.IsNeedPayFreight == true)
                            {
                                if (tranBox.PayFreightOn == null)
                                {
                                    throw new MellatecException((int)System.Net.HttpStatusCode.MultipleChoices, (int)MessageResource.MyOrders, (int)ApiStatus.MyOrdersTranBoxIsNeedPayFreight, request.Language);
                                }
                            }

                            // A box may join a new delivery only if each existing order item for
                            // it belongs to an order in TheWarehouse status; any other status
                            // means it is already in a delivery.
                            var expressOrder = context.TransnationalExpressOrderItems.FirstOrDefault(p => p.BoxId == tranBox.BoxId && p.TransnationalExpressOrder.StatuId != (byte)TransnationalOrderStatus.TheWarehouse);
                            if (expressOrder != null)
                            {
                                throw new MellatecException((int)System.Net.HttpStatusCode.MultipleChoices, (int)MessageResource.MyOrders, (int)ApiStatus.MyOrdersTranIsExistInDelivery, request.Language);
                            }
                            // TransferWarehouseId, when present, overrides WarehouseId as the
                            // effective warehouse. For example, two boxes in warehouse 5 pass, but
                            // a box in 5 and a box transferred to 7 throw.
                            var wareIds = tranBox.WarehouseId;
                            if (tranBox.TransferWarehouseId != null)
                            {
                                wareIds = tranBox.TransferWarehouseId.Value;
                            }

                            if (wareId == null)
                            {
                                wareId = wareIds;
                            }
                            else if (wareId != wareIds)
                            {
                                // This plain Exception is caught below, logged and replaced by
                                // CreateTransportOrderDeliveryFailed.
                                throw new Exception("不能混仓发起配送");
                            }


                        }
                        // isSpecWarehouse, serviceType, warehouseId and isThirdParty are decided
                        // once from the source warehouse and the request, then applied to every
                        // order created afterwards.
                        var isSpecWarehouse = false;
                        byte? serviceType = null; //配送
                        int? warehouseId = null;
                        bool? isThirdParty = null;
                        using (PassportEntities contextPassport = new PassportEntities())
                        {

                            // wareId is set here because the box list is non-empty and the first
                            // loop assigned it from the first box.
                            var wareCate = contextPassport.Warehouses.FirstOrDefault(p => p.WarehouseId == wareId);

                            // Only fictitious or cross import source warehouses take part in
                            // service-type selection. For other warehouses serviceType stays null,
                            // and no order gets a TargetWarehouseId.
                            if (wareCate.WarehouseTypeId == (byte)WarehouseTypeEnum.FictitiousWarehouse || wareCate.WarehouseTypeId == (byte)WarehouseTypeEnum.AccrossImportWarehouse)
                            {
                                isSpecWarehouse = true;
                                if (serviceType == null)
                                {
                                    // A requested target warehouse takes precedence over
                                    // IsThirdParty, and the target's own type chooses between
                                    // transfer to warehouse and transfer to third-party warehouse.
                                    // If the target id is not found, warehouseId is still kept but
                                    // serviceType stays null.
                                    if (request.WarehouseId != null)
                                    {
                                        warehouseId = request.WarehouseId;
                                        var wareToService = contextPassport.Warehouses.FirstOrDefault(p => p.WarehouseId == request.WarehouseId.Value);
                                        if (wareToService != null)
                                        {
                                            if (wareToService.WarehouseTypeId == (byte)WarehouseTypeEnum.FictitiousWarehouse || wareToService.WarehouseTypeId == (byte)WarehouseTypeEnum.AccrossImportWarehouse)
                                            {
                                                //服务类型:转仓
                                                serviceType = (byte)ServiceTypeEnum.ToWarehouse;

                                            }
                                            else
                                            {
                                                //服务类型:转第三方仓
                                                serviceType = (byte)ServiceTypeEnum.ToThirdPartyWarehouse;
                                            }
                                        }

                                    }
                                    else if (request.IsThirdParty != null)
                                    {

                                        // isThirdParty is kept even when false, because it is
                                        // passed to the freight estimate; only a true value sets a
                                        // service type.
                                        isThirdParty = request.IsThirdParty;
                                        if (request.IsThirdParty == true)
                                        {
                                            if (request.WarehouseId != null)
                                            {
                                                throw new Exception("数据异常,不能同时设置转仓和转第三方");
                                            }
                                            //服务类型:转第三方
                                            serviceType = (byte)ServiceTypeEnum.ToThirdParty;
                                        }
                                    }
                                }
                            }
                        }
                        // The second pass decides each box's route and creates orders; here the
                        // box is re-read by id and by having no target warehouse.
                        foreach (DeliveryExpressBox box in request.BoxList)
                        {
                            // When isSendPackage is true, the box goes onto a shared grouped
                            // order; when it is false, the box gets an order of its own.
                            var isSendPackage = true;
                            if (isSpecWarehouse)
                            {
                                isSendPackage = false;
                            }
                            var tranBox = context.StockOutBoxes.FirstOrDefault(p => p.BoxId == box.BoxId && p.TargetWarehouseId == null);
                            // The payment type follows the freight calculation type:
                            // ToClearedHaveIdNumber maps to Admin, IdCardBox maps to Both, and
                            // every other type maps to Postage.
                            byte paymentId = (byte)TransportationPackagePaymentEnum.Postage;
                            if (tranBox.CalculateFreightTypeId == (int)CalculateFreightTypeEnum.ToClearedHaveIdNumber)
                            {
                                paymentId = (byte)TransportationPackagePaymentEnum.Admin;
                            }
                            else if (tranBox.CalculateFreightTypeId == (int)CalculateFreightTypeEnum.IdCardBox)
                            {
                                paymentId = (byte)TransportationPackagePaymentEnum.Both;
                            }
                            // storageId defaults to 0 when the box has none. It is forced to 0 for
                            // boxes in a transfer warehouse, so those boxes group together
                            // regardless of their storage.
                            var storageId = 0L;
                            if (tranBox.StorageId != null)
                            {
                                storageId = tranBox.StorageId.Value;
                            }

                            var wareIdNew = tranBox.WarehouseId;
                            if (tranBox.TransferWarehouseId != null)
                            {
                                wareIdNew = tranBox.TransferWarehouseId.Value;
                                storageId = 0;
                            }

                            // This repeats the single-warehouse check from the first pass, with
                            // wareId already set there.
                            if (wareId == null)
                            {
                                wareId = wareIdNew;
                            }
                            else if (wareIdNew != wareId)
                            {
                                throw new Exception("不能混仓发起配送");
                            }

                            // 保证箱子在配送中心操作转仓
                            if (tranBox.ReceivedOn != null)
                            {
                                // A received box goes on a grouped order unless it uses the
                                // ToCleared calculation type, or an extension record marks it as a
                                // special box; in those cases it gets its own order.
                                isSendPackage = true;

                                #region 180清关转配送
                                //非180清关转配送
                                if (tranBox.CalculateFreightTypeId == (int)CalculateFreightTypeEnum.ToCleared)
                                {
                                    isSendPackage = false;
                                }
                                else
                                {
                                    //判断是非寄件箱
                                    if (context.StockOutBoxExtends.FirstOrDefault(p => p.BoxSerialNo == tranBox.BoxSerialNo && p.IsSpecBox == true) != null)
                                    {
                                        isSendPackage = false;
                                    }
                                }
                                #endregion
                            }
                            else
                            {
                                // An unreceived box in a special warehouse gets its own order,
                                // while in any other warehouse it stays on the grouped path and is
                                // rejected just below.
                                if (isSpecWarehouse)
                                {
                                    isSendPackage = false;
                                }
                            }


                            if (isSendPackage) //到仓需要录入配送单
                            {
                                // Grouped orders accept only received boxes, so an unreceived box
                                // from an ordinary warehouse fails here with
                                // NotReservationRepeatOrder.
                                if (tranBox.ReceivedOn == null)
                                {
                                    throw new MellatecException((int)System.Net.HttpStatusCode.Continue, (int)MessageResource.Orders, (int)ApiStatus.NotReservationRepeatOrder, request.Language);
                                }

                                boxIdList.Add(box.BoxId);
                                // This finds or creates the group for the box's key. For example,
                                // two received Postage boxes in warehouse 5 with storage 3 share
                                // one group, and a third box with storage 4 creates a second
                                // group.
                                if (deliveryOrderList.FirstOrDefault(p => p.WarehouseId == wareId && p.PackageTypeId == paymentId && p.StorageId == storageId) == null)
                                {
                                    DeliveryOrderDomin entity = new DeliveryOrderDomin();
                                    entity.WarehouseId = wareId.Value;
                                    entity.PackageTypeId = paymentId;
                                    entity.StorageId = storageId;
                                    deliveryOrderList.Add(entity);
                                }
                                // The map stores the same instance held in deliveryOrderList,
                                // which the reference comparison in the order-building loop relies
                                // on.
                                boxOrderMap[box.BoxId] = deliveryOrderList.First(p => p.WarehouseId == wareId && p.PackageTypeId == paymentId && p.StorageId == storageId);
                            }
                            else
                            {
                                // On the own-order path, freight starts at 0 and the status is
                                // MyOrders, or NotReceived if the box has not been received yet.
                                decimal premiumfreight = 0;
                                byte statuId = (byte)TransnationalOrderStatus.MyOrders;
                                if (tranBox.ReceivedOn == null)
                                {
                                    statuId = (byte)TransnationalOrderStatus.NotReceived;
                                }
                                // Freight is estimated only in a special warehouse. A special box
                                // is priced as its AbroadBoxVolume times GetSpecBoxDeliveryPrice,
                                // converted to the customer's default currency. Other boxes get an
                                // estimate for this single box id, but only when the request names
                                // a target warehouse or a third-party choice.
                                if (isSpecWarehouse)
                                {
                                    if (context.StockOutBoxExtends.FirstOrDefault(p => p.BoxSerialNo == tranBox.BoxSerialNo && p.IsSpecBox == true) != null)
                                    {
                                        decimal? defaultunitPricefreight = GetSpecBoxDeliveryPrice();
                                        premiumfreight = AmountCurrencyConvert.UnitPrice((tranBox.AbroadBoxVolume.Value) * defaultunitPricefreight.Value, customer.DefaultCurrencyCode);
                                    }
                                    else
                                    {
                                        //预估运费 @
                                        if (request.WarehouseId != null)
                                        {
                                            premiumfreight = GetGetDeliveryOrderExpectFreightByBoxIds(customer.CustomerId, warehouseId, isThirdParty, tranBox.BoxId.ToString(), request.Language).Amount;
                                        }
                                        else if (request.IsThirdParty != null)
                                        {
                                            premiumfreight = GetGetDeliveryOrderExpectFreightByBoxIds(customer.CustomerId, warehouseId, isThirdParty, tranBox.BoxId.ToString(), request.Language).Amount;
                                        }
                                    }

                                    // Positive freight moves a received box's order to
                                    // BeConfirmFreight, while a NotReceived order keeps its status
                                    // even when it carries freight.
                                    if (premiumfreight > 0 && statuId == (byte)TransnationalOrderStatus.MyOrders)
                                    {
                                        statuId = (byte)TransnationalOrderStatus.BeConfirmFreight;
                                    }

                                }


                                // Each own-order box gets a new delivery order at the copied
                                // address, with the computed status, payment type, storage and
                                // freight.
                                var transportOrder = CreateDeliverOrder(context, wareId.Value,
                                        customer.CustomerCode, districtId.Value, destination, (long)TransportationMethod.DeliveryOrder,
                                        statuId, paymentId, lat, lng, zipCode, city, district, recipient, phone, 1, storageId, customer.CustomerId, customer.CustomerName, premiumfreight);
                                // The service type and target warehouse come from the selection
                                // made against the source warehouse earlier.
                                transportOrder.ServiceTypeId = serviceType;
                                if (serviceType != null)
                                {
                                    if (warehouseId != null)
                                    {
                                        transportOrder.TargetWarehouseId = warehouseId;
                                    }
                                }
                                var res = CreateDeliverOrderDetail(context, transportOrder.TransnationalId,
                                    tranBox.BoxId);
                                // Only orders with positive freight are queued for charging.
                                if (premiumfreight > 0)
                                {
                                    payPostOrderList.Add(transportOrder);
                                }
                            }

                            // Every box, grouped or not, is stamped as verified by the requesting
                            // customer at the current local time.
                            tranBox.VerificationById = customer_id;
                            tranBox.VerificationByName = customer.CustomerName;
                            tranBox.VerificationOn = DateTime.Now;

                        }
                        //创建应台发配送订单
                        if (deliveryOrderList.Count() > 0)
                        {
                            // One order is created per group, with MyOrders status and zero
                            // freight; its freight and status are adjusted after its boxes are
                            // attached.
                            foreach (DeliveryOrderDomin item in deliveryOrderList)
                            {
                                byte statuId = (byte)TransnationalOrderStatus.MyOrders;

                                var transportOrder = CreateDeliverOrder(context, item.WarehouseId,
                                    customer.CustomerCode, districtId.Value, destination, (long)TransportationMethod.DeliveryOrder,
                                    statuId, item.PackageTypeId, lat, lng, zipCode, city, district, recipient, phone, 1, item.StorageId, customer.CustomerId, customer.CustomerName, 0m);
                                transportOrder.ServiceTypeId = serviceType;
                                if (serviceType != null)
                                {
                                    if (warehouseId != null)
                                    {
                                        transportOrder.TargetWarehouseId = warehouseId;
                                    }
                                }


                                //计算预估运费
                                decimal premiumfreight = 0;
                                StringBuilder boxIdStr = new StringBuilder();
                                // This walks all grouped boxes and attaches only those whose group
                                // is this item. The comparison is by object reference, which works
                                // because boxOrderMap holds the instances stored in
                                // deliveryOrderList.
                                foreach (long boxId in boxIdList)
                                {
                                    bool isHave = false;
                                    StockOutBox tranBox = context.StockOutBoxes.FirstOrDefault(p => p.BoxId == boxId);
                                    if (boxOrderMap[boxId] != item)
                                    {
                                        continue;
                                    }
                                    //说明是只要清关包裹
                                    if (item.PackageTypeId == (byte)TransportationPackagePaymentEnum.Admin)
                                    {
                                        // Because payment type is part of the group key, an Admin
                                        // group holds only ToClearedHaveIdNumber boxes and other
                                        // groups hold none, so these type filters agree with the
                                        // grouping.
                                        if (tranBox.CalculateFreightTypeId != (int)CalculateFreightTypeEnum.ToClearedHaveIdNumber)
                                        {
                                            continue;
                                        }
                                        isHave = true;
                                        // A group with a non-zero storage attaches only boxes from
                                        // that storage, while a zero-storage group attaches each
                                        // of its boxes.
                                        if (item.StorageId != 0)
                                        {
                                            if (item.StorageId == tranBox.StorageId)
                                            {
                                                var record = CreateDeliverOrderDetail(context, transportOrder.TransnationalId,
                                                tranBox.BoxId);
                                            }
                                        }
                                        else
                                        {
                                            var record = CreateDeliverOrderDetail(context, transportOrder.TransnationalId,
                                           tranBox.BoxId);
                                        }

                                    }

                                    //说明是只要本仓包裹
                                    else
                                    {
                                        if (tranBox.CalculateFreightTypeId == (int)CalculateFreightTypeEnum.ToClearedHaveIdNumber)
                                        {
                                            continue;
                                        }
                                        isHave = true;
                                        if (item.StorageId != 0)
                                        {
                                            if (item.StorageId == tranBox.StorageId)
                                            {
                                                var record = CreateDeliverOrderDetail(context, transportOrder.TransnationalId,
                                                tranBox.BoxId);
                                            }
                                        }
                                        else
                                        {
                                            var record = CreateDeliverOrderDetail(context, transportOrder.TransnationalId,
                                            tranBox.BoxId);
                                        }
                                    }

                                    // In a special warehouse, a special box sets premiumfreight
                                    // from its volume and the spec price. Other boxes are
                                    // collected into an id list when the request names a target
                                    // warehouse or third party.
                                    if (isSpecWarehouse && isHave)
                                    {
                                        if (context.StockOutBoxExtends.FirstOrDefault(p => p.BoxSerialNo == tranBox.BoxSerialNo && p.IsSpecBox == true) != null)
                                        {
                                            decimal? defaultunitPricefreight = GetSpecBoxDeliveryPrice();
                                            premiumfreight = AmountCurrencyConvert.UnitPrice((tranBox.AbroadBoxVolume.Value) * defaultunitPricefreight.Value, customer.DefaultCurrencyCode);
                                        }
                                        else
                                        {
                                            //预估运费 @
                                            if (request.WarehouseId != null)
                                            {
                                                // Each id is followed by a comma, so boxes 101 and
                                                // 102 give "101,102," including the trailing comma.
                                                boxIdStr.Append(tranBox.BoxId.ToString() + ",");
                                            }
                                            else if (request.IsThirdParty != null)
                                            {
                                                boxIdStr.Append(tranBox.BoxId.ToString() + ",");
                                            }
                                        }
                                    }
                                }
                                // One estimate call covers all collected boxes of this group, and
                                // its amount is added to premiumfreight.
                                if (!string.IsNullOrEmpty(boxIdStr.ToString()))
                                {
                                    premiumfreight = premiumfreight + GetGetDeliveryOrderExpectFreightByBoxIds(customer.CustomerId, warehouseId, isThirdParty, boxIdStr.ToString(), request.Language).Amount;
                                }
                                // Positive freight is written to ShouldCustomerAbroadFreight, the
                                // status moves to BeConfirmFreight, and the order is queued for
                                // charging. Otherwise the order keeps MyOrders status and zero
                                // freight.
                                if (premiumfreight > 0)
                                {
                                    transportOrder.ShouldCustomerAbroadFreight = premiumfreight;
                                    transportOrder.StatuId = (byte)TransnationalOrderStatus.BeConfirmFreight;
                                    payPostOrderList.Add(transportOrder);
                                }
                            }
                        }



                        // If any order is payable, the context and the queued orders go to
                        // CutDeliverExpressNew, and this method does not call SaveChanges itself.
                        // If none is payable, the pending changes are saved here.
                        if (payPostOrderList.Count > 0)
                        {
                            //支付运费
                            CutDeliverExpressNew(context, payPostOrderList, request.Language, customer_id);
                        }
                        else
                        {
                            context.SaveChanges();
                        }
                    }
                }
                catch (MellatecException e)
                {
                    // MellatecException values, including all the validation errors above, are
                    // rethrown to the caller as they are.
                    throw e;
                }
                catch (Exception e)
                {
                    // Any other failure, such as the mixed-warehouse Exception or a database
                    // error, is logged with the customer id and its message. It is then replaced
                    // by CreateTransportOrderDeliveryFailed, so the caller does not see the
                    // original message.
                    Mellatec.Trace.ServerSide.Instance.Info(string.Format("客户：{0} 录入配送服务失败，失败原因：{1}", customer_id, e.Message), e);
                    throw new MellatecException((int)System.Net.HttpStatusCode.MultipleChoices, (int)MessageResource.MyOrders, (int)ApiStatus.CreateTransportOrderDeliveryFailed, request.Language);
                }
                return result;
            }
    }
}
