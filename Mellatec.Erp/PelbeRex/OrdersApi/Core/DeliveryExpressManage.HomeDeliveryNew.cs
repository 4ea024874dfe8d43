/*
 * Turns a customer's request to deliver a set of stock-out boxes to one saved receiving address
 * into transnational express orders, after checking each box against the customer, the address and
 * any open orders. Every box must resolve to the same warehouse. Boxes that need a return leg are
 * collected first and then grouped into one order per warehouse, package type and storage id.
 * Other boxes get one order each, with an estimated amount. Orders left in FreightNotPay status
 * are passed with the shared Db context to CutDeliverExpressNew, and SaveChanges is called here
 * only when none were queued.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Data.SqlClient;
using Mellatec.Messages;
using Mellatec.Services;
using Mellatec.Trace;
using Mellatec.Utilities;
using Mellatec.Data;
using System.Data.SqlClient;
using Mellatec.Data.Passport;
using Mellatec.Data.Passport.SqlClient;
using Newtonsoft.Json;
using Pelberex.Shop.Data;
using Newtonsoft.Json.Linq;
using Mellatec.Exceptions;
using Module = Mellatec.Exceptions.Module;
using DeliveryStatus = Mellatec.Api.Enums.TransnationalExpressOrderStatu;

namespace PelbeRex.OrdersApi.Core
{
    public partial class DeliveryExpressManage

    {
        /// <summary>
        /// The result is the side effects on the Db context: new orders and details, plus
        /// verification stamps on each box. The returned response object is created empty and no
        /// field of it is set anywhere in the method.
        /// </summary>
        public TransportPackageAddResponse CreateTransportPackageByPeiSongNew(CreateDeliveryExpressRequest request, long customer_id)
        {

            TransportPackageAddResponse response = new TransportPackageAddResponse();
            // These two checks run before the try block, so their exceptions reach the caller
            // directly and are not logged by the catch at the end.
            if (request.BoxList.Count() == 0)//包裹必填
            {
                throw new MellatecException((int)DetailCode.FieldInvalid, (int)Module.Default, (int)ModuleData.BoxList, request.Language);
            }
            if (request.AddressId == null)//必须选择一个配送地址
            {
                throw new MellatecException((int)DetailCode.OrderOperationDenied,(int)Module.Default, (int)ModuleData.ReceiveAddress, request.Language);
            }
            try
            {
                // One context serves every read and write for all boxes. An exception partway
                // through the loop leaves the orders already built for earlier boxes unsaved.
                using (var db = new Db())
                {
                    var customer = db.Customers.FirstOrDefault(p => p.CustomerId == customer_id);
                    if (customer == null)
                    {
                        throw new MellatecException((int)DetailCode.OrderOperationDenied, (int)Module.Customer, (int)ModuleData.Customer, request.Language,customer_id);
                    }
                    // Matching on both the address id and the customer id means an address id that
                    // belongs to another customer is treated the same as a missing one.
                    var customerAddress = db.CustomerReceiveAddresses.FirstOrDefault(p => p.AddressId == request.AddressId.Value && p.CustomerId == customer_id);
                    if (customerAddress == null)
                    {
                        throw new MellatecException((int)DetailCode.OrderOperationDenied, (int)Module.Default, (int)ModuleData.ReceiveAddress, request.Language);
                    }
                    // The coordinates and mobile are copied onto every order created below, so an
                    // address without them is rejected before any box is examined.
                    if (string.IsNullOrEmpty(customerAddress.LatSize) || string.IsNullOrEmpty(customerAddress.LngSize))
                    {
                        throw new MellatecException((int)DetailCode.FieldInvalid, (int)Module.Address, (int)ModuleData.ReceiveAddressLatOrLng, request.Language);
                    }
                    if (string.IsNullOrEmpty(customerAddress.Mobile))
                    {
                        throw new MellatecException((int)DetailCode.FieldInvalid, (int)Module.Address, (int)ModuleData.ReceiveAddressMobileNull, request.Language);
                    }
                    // These locals are filled once from the address and passed unchanged to each
                    // CreateDeliverOrder call. City and district names stay empty strings rather
                    // than null when the address lacks them.
                    long? districtId = null;
                    string address = string.Empty;
                    string mobile = string.Empty;
                    string receiverName = string.Empty;
                    Guid? gu = null;
                    string lat = string.Empty;
                    string lng = string.Empty;
                    string cityName = string.Empty;
                    string districtName = string.Empty;
                    districtId = customerAddress.DistrictId;
                    address = customerAddress.Address;
                    receiverName = customerAddress.ReceiverName;
                    gu = customerAddress.UniqueId;
                    mobile = customerAddress.Mobile;
                    lat = customerAddress.LatSize;
                    lng = customerAddress.LngSize;
                    if (!string.IsNullOrEmpty(customerAddress.CityName))
                    {
                        cityName = customerAddress.CityName;
                    }
                    if (!string.IsNullOrEmpty(customerAddress.DistrictName))
                    {
                        districtName = customerAddress.DistrictName;
                    }
                    // modelList holds the distinct (warehouse, package type, storage) keys for
                    // boxes that need a return leg, and doubleBoxList holds those same boxes. Both
                    // lists feed the grouping loop after the main loop.
                    List<DeliveryOrderDomin> modelList = new List<DeliveryOrderDomin>();
                    List<TransportBox> doubleBoxList = new List<TransportBox>();
                    List<TransnationalExpressOrder> autoCheckList = new List<TransnationalExpressOrder>();//待自动审批的计算订单
                    // The first box fixes wareId. Every later box must resolve to the same
                    // warehouse, otherwise an exception is thrown.
                    int? wareId = null;
                    foreach (var box in request.BoxList)
                    {
                       
                            // The box must carry this customer's code and have no
                            // TargetWarehouseId, or it is reported as not related to the customer.
                            var tranBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxId == box.BoxId && p.CustomerCode == customer.CustomerCode && p.TargetWarehouseId == null);
                            if (tranBox == null)
                            {
                                throw new MellatecException((int)DetailCode.OrderOperationDenied, (int)Module.Default, (int)ModuleData.TransportOrderRelation, request.Language);
                            }
                            if (tranBox.StockOutOn.HasValue)//已经出库
                            {
                                throw new MellatecException((int)DetailCode.OrderOperationDenied, (int)Module.Default, (int)ModuleData.TransportOrderStockOut, request.Language);
                            }
                            if (tranBox.IsNeedPayFreight)
                            {
                                if (!tranBox.PayFreightOn.HasValue)
                                {
                                    throw new MellatecException((int)DetailCode.OrderOperationDenied, (int)Module.Default, (int)ModuleData.PartcelPay, request.Language);
                                }
                            }
                            //判断是否租用中
                            if (db.TransnationalExpressOrderItems.FirstOrDefault(p => p.BoxId == tranBox.BoxId && p.TransnationalExpressOrder.StatuId != (int)DeliveryStatus.Complete) != null)
                            {
                                // A box counts as in use when it appears on any order whose status
                                // is anything other than Complete.
                                throw new MellatecException((int)DetailCode.OrderOperationDenied, (int)Module.Default, (int)ModuleData.UsingPackage, request.Language);
                            }                           
                            //判断地址是否在配送范围
                            CheckIsDeliveryByWareAndAddress(tranBox.WarehouseId, districtId.Value,request.Language);
                            // The value is picked from the box's CalculateFreightTypeId. 1 gives
                            // 1, 40 gives 10, and any other value, for example 20, keeps 5.
                            byte cateId = 5;//0转单 1自提 2海外仓直邮 5国内仓直邮 10转仓配送
                            if (tranBox.CalculateFreightTypeId == 1)
                            {
                                cateId = 1;
                            }
                            else if (tranBox.CalculateFreightTypeId == 40)
                            {
                                cateId = 10;
                            }
                            long storageId = 0;//存储Id
                            if (tranBox.StorageId != null)
                            {
                                storageId = tranBox.StorageId.Value;
                            }
                            // Status starts as Delivery. On the direct path it may later drop to 0
                            // for an unreceived box, or become FreightNotPay when an amount is
                            // due.
                            byte packageStatu = (byte)DeliveryStatus.Delivery;
                            int wId = tranBox.WarehouseId; //仓库Id;
                            // A transfer warehouse overrides the box's own warehouse and resets
                            // storageId to 0. For example, a box in warehouse 3 with storage 12,
                            // transferred to 7, is keyed as warehouse 7, storage 0. The grouping
                            // loop below applies the same rule.
                            if (tranBox.TransferWarehouseId != null)
                            {
                                wId = tranBox.TransferWarehouseId.Value;
                                storageId = 0;
                            }
                            if (!wareId.HasValue)
                            {
                                wareId = wId;
                            }
                            else
                            {
                                // This plain Exception is not a MellatecException, so the final
                                // catch logs it and replaces it with DeliveryFormFail.
                                if (wId != wareId.Value)
                                {
                                    throw new Exception("不能混仓发起配送");
                                }                            }
                            // isNeedGuihui selects the return path (true) or the direct per-box
                            // order path (false). isSpecBox marks boxes whose warehouse is of type
                            // 1 or 5.
                            bool isNeedGuihui = true;
                            bool isSpecBox = false;
                            byte? serviceTypeId = null;//1表示调仓
                        //查询仓库是否保税仓 如果是保税仓的话 则需要先上架到保税仓 不可直接发车
                        using (var car = new PassportEntities())
                            {
                                // The lookup uses wareId, which equals this box's wId once the
                                // mixed-warehouse check has passed.
                                var ware = car.Warehouses.FirstOrDefault(p => p.WarehouseId == wareId);
                                // For warehouse types 1 and 5 the return leg is skipped only when
                                // the address's district resolves to the one hard-coded city id. A
                                // district that is not found also leaves it skipped.
                                if (ware.WarehouseTypeId == 1 || ware.WarehouseTypeId == 5)
                                {
                                    isNeedGuihui = false;
                                    isSpecBox = true;//是保税仓的话需调上架接口 不直接发起配送
                                    var deli = db.Districts.FirstOrDefault(p => p.DistrictId == districtId.Value);
                                    if (deli != null)
                                    {
                                        if (deli.CityId != 1341162543L)
                                        {
                                            isNeedGuihui = true;
                                        }
                                    }
                                }
                                // A requested destination warehouse sets serviceTypeId to 1 when
                                // it is type 1 or 5, and to 2 otherwise. An unknown warehouse id
                                // leaves serviceTypeId null. This is recomputed for each box with
                                // the same result.
                                if (request.WarehouseId != null)
                                {
                                    var ware1 = car.Warehouses.FirstOrDefault(p => p.WarehouseId == request.WarehouseId.Value);
                                    if (ware1 != null)
                                    {
                                        if (ware1.WarehouseTypeId == 1 || ware1.WarehouseTypeId == 5)//目的是保税仓
                                        {
                                            serviceTypeId = 1;
                                        }
                                        else
                                        {
                                            serviceTypeId = 2;
                                        }

                                    }

                                }
                            }
                            // For a received box this decision replaces the warehouse-based one
                            // above. The box needs the return leg unless CalculateFreightTypeId is
                            // 20 or a special-box extend row exists for its serial number.
                            if (tranBox.ReceivedOn != null)//已收货入库 需要重新回国内仓
                            {
                                isNeedGuihui = true;
                                if (tranBox.CalculateFreightTypeId == 20)
                                {
                                    isNeedGuihui = false;
                                }
                                else if (db.StockOutBoxExtends.FirstOrDefault(p => p.BoxSerialNo == tranBox.BoxSerialNo && p.IsSpecBox == true) != null)
                                {
                                    isNeedGuihui = false;
                                }
                            }
                            if (isNeedGuihui)
                            {
                                // Tracing the two checks above: an unreceived box reaches this
                                // branch whenever its warehouse is not type 1 or 5, or its address
                                // is outside the hard-coded city. So unreceived boxes only proceed
                                // on the direct path.
                                if (tranBox.ReceivedOn == null)
                                {
                                    throw new MellatecException((int)DetailCode.FieldInvalid, (int)Module.BoxSerialNo, (int)ModuleData.WmsNumberNot, request.Language);
                                }
                                // No order is created yet. The box waits in doubleBoxList until
                                // the grouping loop after all boxes are checked.
                                doubleBoxList.Add(box);
                                // The key is added only once, so several boxes sharing warehouse,
                                // type and storage end up on a single grouped order.
                                if (modelList.FirstOrDefault(p => p.WarehouseId == wareId &&  p.PackageTypeId == cateId && p.StorageId == storageId) == null)
                                {
                                    DeliveryOrderDomin deliveryModel = new DeliveryOrderDomin();
                                    deliveryModel.WarehouseId = wareId.Value;
                                    deliveryModel.PackageTypeId = cateId;
                                    deliveryModel.StorageId = storageId;
                                    modelList.Add(deliveryModel);
                                }
                            }
                            else
                            {
                                // This is the direct path: one order per box, with an amount that
                                // stays 0 unless the box is in a type 1 or 5 warehouse.
                                decimal totalAmount = 0;
                                if (tranBox.ReceivedOn ==null)
                                {
                                    packageStatu = 0;
                                }
                                int?  targetWareId = null;
                                bool? isThirdParty = null;
                                if (isSpecBox)
                                {
                                    var specbox = db.StockOutBoxExtends.FirstOrDefault(p => p.BoxSerialNo == tranBox.BoxSerialNo && p.IsSpecBox == true);//测试保税仓库重复提货的问题
                                    if (specbox != null)
                                    {
                                        // When a special-box extend row exists, the amount is the
                                        // box's abroad volume times 4.0, converted to the
                                        // customer's default currency. A null volume throws here
                                        // and ends in the generic catch.
                                        totalAmount = Mellatec.Api.AmountCurrencyConvert.UnitPrice(tranBox.AbroadBoxVolume.Value * 4.0M, customer.DefaultCurrencyCode);
                                    }
                                    else
                                    {
                                        // Without such a row, the freight is estimated only when
                                        // the request names a target warehouse or sets
                                        // IsThirdParty. Otherwise the amount stays 0.
                                        if (request.WarehouseId != null || request.IsThirdParty != null)
                                        {

                                        if (request.IsThirdParty != null)//是否要承运到第三方ID
                                        {
                                            if (request.IsThirdParty.Value)
                                            {
                                                if (request.WarehouseId != null)
                                                {
                                                    throw new Exception("数据异常,不能同时设置转仓和转第三方");
                                                }
                                                // The third-party choice overrides the serviceTypeId
                                                // of 1 or 2 set earlier. That value can only come
                                                // from WarehouseId, which was just checked to be
                                                // null, so the third-party case never has a target
                                                // warehouse.
                                                serviceTypeId = 3;
                                                isThirdParty = true;
                                            }
                                        }
                                        if (request.WarehouseId != null) //目的地是否为保税的判断
                                        {
                                            targetWareId = request.WarehouseId.Value;
                                        }
                                        // The estimate covers this single box, passed as its id in
                                        // string form, with the target warehouse and third-party
                                        // flag gathered above.
                                        totalAmount = GetGetDeliveryOrderExpectFreightByBoxIds(customer.CustomerId, targetWareId, isThirdParty, tranBox.BoxId.ToString(), request.Language).Amount;
                                        }
                                    }
                                    // Only a received box, whose status is still Delivery, becomes
                                    // FreightNotPay. An unreceived box keeps status 0 even when an
                                    // amount was computed.
                                    if (totalAmount > 0 && packageStatu == (int)DeliveryStatus.Delivery)
                                    {
                                        packageStatu = (int)DeliveryStatus.FreightNotPay;
                                    }
                                }


                            // Each direct-path box gets its own order with the WmsVendor partner,
                            // carrying the box's package type, storage id and computed amount.
                            TransnationalExpressOrder deliverOrder = CreateDeliverOrder(db, wareId.Value, customer.CustomerCode, districtId.Value, address,
                                (long)ExpressPartners.WmsVendor, packageStatu, cateId, lat, lng, gu, cityName, districtName, receiverName,
                                mobile, 1, storageId, customer.CustomerId, customer.CustomerName, totalAmount);
                                deliverOrder.ServiceTypeId = serviceTypeId;
                                // TargetWarehouseId is set only for service type 1 when
                                // targetWareId was filled. That happens only in the estimate
                                // branch, so other service-type-1 orders keep no target warehouse.
                                if (serviceTypeId != null )
                                {
                                    if (serviceTypeId.Value == 1 && targetWareId != null)
                                    {
                                        deliverOrder.TargetWarehouseId = targetWareId;
                                    } 
                                }
                                CreateDeliverOrderDetail(db, deliverOrder.TransnationalId, tranBox.BoxId);
                            // Orders with freight still due are queued so CutDeliverExpressNew can
                            // process them after the loop, using the same context.
                            if (packageStatu == (int)DeliveryStatus.FreightNotPay)//符合自动计算直接计算之后推送审核
                            {
                                autoCheckList.Add(deliverOrder);
                            }
                        }
                             
                        
                        // Every accepted box is stamped with the customer as verifier, on both the
                        // direct and the return path, before the next box is checked.
                        tranBox.VerificationById=customer_id;//库存包确认人ID
                        tranBox.VerificationByName = customer.CustomerName;
                        tranBox.VerificationOn = DateTime.Now;
                    }
                    if (modelList.Count() > 0)
                    {
                        foreach (var item in modelList)
                        {
                            // Each grouped order is created with the literal partner 4, status 10
                            // and amount 0. The amount and status may be replaced after its boxes
                            // are attached.
                            var deliverOrder = CreateDeliverOrder(db, item.WarehouseId, customer.CustomerCode, districtId.Value, address,
                        4, 10, item.PackageTypeId, lat, lng, gu, cityName, districtName, receiverName, mobile, 1, item.StorageId,
                        customer.CustomerId, customer.CustomerName, 0);
                            decimal tmpAmount = 0;//存储第三方预计产生的费用用于完税后修改订单实际运费
                            // Each collected box is looked up again and attached only to the group
                            // whose keys it matches. A box therefore lands on exactly one grouped
                            // order.
                            foreach (var tranBox in doubleBoxList)
                            {
                                if (item.PackageTypeId == 1)//当前为在途时查找对应的货品
                                {
                                    // Groups of package type 1 accept only boxes whose
                                    // CalculateFreightTypeId is 1. The else branch takes all other
                                    // boxes.
                                    var TransportBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxId == tranBox.BoxId && p.CalculateFreightTypeId == 1);
                                    if (TransportBox != null)
                                    {
                                        int boxWarehouseId = TransportBox.WarehouseId;
                                        if (TransportBox.TransferWarehouseId != null)
                                        {
                                            boxWarehouseId = TransportBox.TransferWarehouseId.Value;
                                        }
                                        // Matching rebuilds the key the same way as the main loop:
                                        // warehouse from TransferWarehouseId when present, and
                                        // storage 0 when transferred, otherwise StorageId or 0.
                                        if (boxWarehouseId == item.WarehouseId && (TransportBox.TransferWarehouseId != null ? 0 : TransportBox.StorageId ?? 0) == item.StorageId)
                                        {
                                            // Only an unpaid freight record for the box's serial
                                            // number adds to the group total. The first such
                                            // record found is the one counted.
                                            var twob = db.TransnationalOrder2BoxFreights.FirstOrDefault(p => p.BoxSerialNo == TransportBox.BoxSerialNo && p.PayFreightOn == null);
                                            if (twob != null)
                                            {
                                                tmpAmount += twob.Amount;
                                            }
                                            // For a non-zero group storage, the box's own
                                            // StorageId must also equal it before a detail row is
                                            // created.
                                            if (item.StorageId != 0)
                                            {
                                                if (item.StorageId == TransportBox.StorageId)
                                                {
                                                    CreateDeliverOrderDetail(db, deliverOrder.TransnationalId, TransportBox.BoxId);
                                                }
                                            }
                                            else
                                            {
                                                CreateDeliverOrderDetail(db, deliverOrder.TransnationalId, TransportBox.BoxId);
                                            }

                                        }

                                    }

                                }
                                else
                                {
                                    var TransportBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxId == tranBox.BoxId && p.CalculateFreightTypeId != 1);
                                    if (TransportBox != null)
                                    {
                                        int boxWarehouseId = TransportBox.WarehouseId;
                                        if (TransportBox.TransferWarehouseId != null)
                                        {
                                            boxWarehouseId = TransportBox.TransferWarehouseId.Value;
                                        }
                                        // Besides warehouse and storage, the package type is
                                        // recomputed as 10 for CalculateFreightTypeId 40 and 5
                                        // otherwise, mirroring the mapping used when the key was
                                        // added.
                                        if (boxWarehouseId == item.WarehouseId && (TransportBox.TransferWarehouseId != null ? 0 : TransportBox.StorageId ?? 0) == item.StorageId && (TransportBox.CalculateFreightTypeId == 40 ? 10 : 5) == item.PackageTypeId)
                                        {

                                            var twob = db.TransnationalOrder2BoxFreights.FirstOrDefault(p => p.BoxSerialNo == TransportBox.BoxSerialNo && p.PayFreightOn == null);

                                            if (twob != null)
                                            {
                                                tmpAmount += twob.Amount;
                                            }
                                            if (item.StorageId != 0)
                                            {
                                                if (item.StorageId == TransportBox.StorageId)
                                                {
                                                    CreateDeliverOrderDetail(db, deliverOrder.TransnationalId, TransportBox.BoxId);
                                                }
                                            }
                                            else
                                            {
                                                CreateDeliverOrderDetail(db, deliverOrder.TransnationalId, TransportBox.BoxId);
                                            }
                                        }
                                    }
                                }
                            }
                            // A grouped order with any unpaid box freight takes that sum as its
                            // customer freight and moves to FreightNotPay. It is not added to
                            // autoCheckList.
                            if (tmpAmount > 0)//实际造成原始的实际运费
                            {
                                deliverOrder.ShouldCustomerAbroadFreight = tmpAmount;
                                deliverOrder.StatuId = (byte)DeliveryStatus.FreightNotPay;
                            }

                        }
                    }
                    // When the list is non-empty, this method does not call SaveChanges itself.
                    // Persisting the pending orders and box stamps is left to CutDeliverExpressNew
                    // with the same context.
                    if (autoCheckList.Count > 0)
                    {
                        CutDeliverExpressNew(db, autoCheckList, request.Language, customer_id);//自动计算第三方费用
                    }
                    else
                    {
                        db.SaveChanges();
                    }
                                                                
                // The response is returned with no fields set.
                return response;
                }
            }
            catch (MellatecException ex)
            {
                // Validation errors raised above pass through unchanged and are not logged.
                throw ex;
            }
            catch (Exception ex)
            {
                // Any other failure is logged with the customer id and message, then replaced by a
                // DeliveryFormFail error. The caller only sees that code, not the original
                // message.
                Mellatec.Trace.ServerSide.Instance.Info(string.Format("客户：{0} 录入配送服务失败，失败原因：{1}", customer_id, ex.Message), ex);
                throw new MellatecException((int)DetailCode.OrderOperationDenied, (int)Module.Default, (int)ModuleData.DeliveryFormFail, request.Language);
            }
        }
    }
}
