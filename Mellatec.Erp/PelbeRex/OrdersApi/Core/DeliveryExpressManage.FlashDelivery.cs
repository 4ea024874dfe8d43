/*
 * Creates a flash delivery for one customer box and works out flash delivery freight from a stored
 * procedure. The main method checks the request, customer, receiving address, box and pickup
 * warehouse. It then builds a delivery order, an express record with its extension, contact and
 * trace rows, and, when freight is positive, charges the customer's balance and records the
 * payment. All of this is added to one ErpEntities context and written by a single SaveChanges,
 * after which an order-creation message is published to RabbitMQ. The three freight methods share
 * one core that calls an estimate procedure and then a reduction check, so it returns zero only
 * for a customer with a reduction.
 */
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Enums;
using ShipType = Mellatec.Api.ExpressPartners;
using BussnessExpressPayType = Mellatec.Api.Enums.PayTypeEnum;
using ExpressStatu = Mellatec.Api.Enums.ExpressStatus;
using ExpressTranType = Mellatec.Api.Enums.ExpressTransportTypeEnum;
using PickupMethod = Mellatec.Api.Enums.PickupMode;
using OrderPriceItemTypeEnum = Mellatec.Api.Enums.FinancialCategory;
using TransactionTypeEnum = Mellatec.Api.Enums.PaymentMethod;
using PaymentType = Mellatec.Api.Enums.DeliveryOrderPayTypeEnum;
using BussnessExpressFeeType = Mellatec.Api.Enums.ProductFeeType;
using FreightPaymentStatus = Mellatec.Api.Enums.ExpFinanceStatus;
using Mellatec.Api.Eto;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Cloud;
using Mellatec.Data;
using Mellatec.Data.Comment.SqlClient;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Data.SaleService.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Finance.Contracts;
using Mellatec.Framework;
using Mellatec.Portal.Utils;
using Mellatec.Server.Services;
using Mellatec.Trace.ServerSide;
using Mellatec.Utilities;
using Pelberex.Shop.Data.SqlClient;
using Galrenex.Framework.Rabbit;
using Mellatec.Portal.ApiClient;
using Newtonsoft.Json;
using PelbeRex.Wms.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Data.Entity.SqlServer;
using System.Configuration;
using PelbeRex.Orders.Core;

namespace PelbeRex.OrdersApi.Core
{
    /// <summary>
    /// 配送单管理
    /// </summary>
    public partial class DeliveryExpressManage
    {
        /// <summary>
        /// 闪送配送
        /// </summary>
        /// <param name="request"></param>
        /// <exception cref="Exception"></exception>
        /// <exception cref="MellatecException"></exception>
        public TransportPackageAddResponse CreateTransportPackageByPeiSongByNew2025Flash(CreateDeliveryExpressByNewRequest request,long customer_id)
        {
            // The response is returned exactly as constructed; the effects of this method are its
            // database writes and the queued message.
            var response = new TransportPackageAddResponse();

            // These request checks run outside the try block. So the plain Exception for more than
            // one box reaches the caller as it is, unlike plain exceptions thrown later, which the
            // final catch logs and replaces with a MellatecException.
            if (request.BoxList.Count() == 0)
            {
                throw new MellatecException(100, 177,59, request.Language); //无法获取箱子信息
            }
            if (request.BoxList.Count() >1)
            {
                throw new Exception("目前仅仅支持单个箱子进行配送");
            }
            if (!request.AddressId.HasValue)
            {
                throw new MellatecException(300, 177,67, request.Language); //请选择收货地址
            }
            
            // Inside this block a MellatecException passes through unchanged. Any other exception,
            // including the plain ones thrown for unsupported warehouses or boxes and a
            // FormatException from coordinate parsing, is logged with the customer id and rethrown
            // as one generic MellatecException.
            try
            {
                using (var db = new Mellatec.Data.SqlClient.ErpEntities())
                {
                    // The customer is loaded first because its code scopes the box lookup, and its
                    // id, name, currency and site id are reused on every record written below.
                    var customer = db.Customers.FirstOrDefault(p => p.CustomerId == customer_id);
                    if (customer == null)
                    {
                        throw new MellatecException(300, 144, 1, request.Language, customer_id);
                    }

                    // The address must belong to the same customer, so an address id of another
                    // customer is reported the same way as a missing one.
                    var address = db.CustomerReceiveAddresses.FirstOrDefault(p => p.AddressId == request.AddressId.Value && p.CustomerId == customer_id);

                    if (address == null)
                    {
                        throw new MellatecException(300, 177, 67, request.Language);
                    }

                    // Receiver coordinates and mobile are required here, which is what lets the
                    // receiver latitude and longitude be read with Value when the queue message is
                    // built.
                    if (string.IsNullOrEmpty(address.LatSize) || String.IsNullOrEmpty(address.LngSize))
                    {
                        throw new MellatecException(100, 255, 183, request.Language); //收货地址坐标缺失，请重新编辑收货地址后尝试
                    }

                    if (string.IsNullOrEmpty(address.Mobile))
                    {
                        throw new MellatecException(100, 255, 209, request.Language); //收货地址手机号缺失，请重新编辑收货地址后尝试
                    }

                    long? districtId = address.DistrictId;
                    var shippingAddress = address.Address;
                    var shippingMobile = address.Mobile;
                    var shippingName = address.ReceiverName;
                    var uniqueId = address.UniqueId;
                    var paramsClientLatSize = address.LatSize;
                    var paramsClientLngSize = address.LngSize;

                    // City and district names default to empty strings, so CreateDeliverOrder gets
                    // empty text rather than null when the address has none.
                    string cname = string.Empty;
                    string dname = string.Empty;

                    if (!string.IsNullOrEmpty(address.CityName))
                    {
                        cname = address.CityName;
                    }
                    if (!string.IsNullOrEmpty(address.DistrictName))
                    {
                        dname = address.DistrictName;
                    }

                    int? wareId = null;
                    var box = request.BoxList.FirstOrDefault();
                    // The box must match the requested box id and this customer's code and have no
                    // target warehouse set; only the first list entry is used, since exactly one
                    // box is allowed.
                    var tranBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxId == box.BoxId && p.CustomerCode == customer.CustomerCode && !p.TargetWarehouseId.HasValue);
                    if (tranBox == null)
                    {
                        throw new MellatecException(300, 177,60, request.Language); //未找到需要配送箱子信息
                    }
                    // A box that already has a stock-out time cannot be sent this way, and a box
                    // flagged as needing freight must also have a freight payment time.
                    if (tranBox.StockOutOn != null)
                    {
                        throw new MellatecException(300, 177,61, request.Language); //配送箱子暂时不能使用闪送配送
                    }
                    if (tranBox.IsNeedPayFreight == true)
                    {
                        if (tranBox.PayFreightOn == null)
                        {
                            throw new MellatecException(300, 177,62, request.Language); //箱子暂未支付运费
                        }
                    }
                    // A box can join a new delivery only if every existing delivery item for it
                    // belongs to an order in status Statu_20; an item on an order in any other
                    // status blocks it.
                    if (db.TransnationalExpressOrderItems.FirstOrDefault(p => p.BoxId == tranBox.BoxId && p.TransnationalExpressOrder.StatuId != (byte)TransnationalExpressOrderStatu.Statu_20) != null)
                    {
                        throw new MellatecException(300, 177,63, request.Language); //箱子已经配送过，不能再次创建
                    }

                    //取货地址
                    wareId = tranBox.WarehouseId;
                    // The pickup warehouse is the transfer warehouse when one is set, otherwise
                    // the box's own warehouse; for example, WarehouseId 3 with TransferWarehouseId
                    // 8 picks up from 8.
                    if (tranBox.TransferWarehouseId != null)
                    {
                        wareId = tranBox.TransferWarehouseId.Value;
                    }

                    string sendLatSize = String.Empty;
                    string sendLngSize = String.Empty;

                    string sendMobilestr = string.Empty;
                    string warehouseEnName = string.Empty;

                    using (var passport = new PassportEntities())
                    {
                        // Only the two warehouse types checked below supply sender coordinates,
                        // mobile and English name. Any other type stops the request, and that
                        // plain exception is wrapped by the outer catch.
                        var ware = passport.Warehouses.FirstOrDefault(p => p.WarehouseId == wareId);
                        //返回仓库的纬度和经度
                        if(ware.WarehouseTypeId == (byte)PassportEnums.WarehouseType.Warehouse_开箱仓库 ||
                            ware.WarehouseTypeId == (byte)PassportEnums.WarehouseType.Warehouse_国际转运仓库)
                        {
                            sendLatSize = ware.LatSize;
                            sendLngSize = ware.LngSize;
                            sendMobilestr= ware.Mobile;
                            warehouseEnName = ware.WarehouseEnName;
                        }
                        else
                        {
                            throw new Exception("目前仅直营开通业务");
                        }

                    }

                    // Holds the fee entries sent with the queue message; it receives exactly one
                    // freight fee further down.
                    var orderFeeEtoList = new List<OrderFeeEto>();

                    // Maps the box's freight calculation type to the driver's type: Type_1 gives
                    // CalculateTypeHuoWu, Type_40 gives CalculateTypeTiJi, and every other value
                    // keeps CalculateTypeQiuLiang.
                    byte driverCalculateFreightTypeId = (byte)DriverCalculateFreightType.CalculateTypeQiuLiang;
                    if (tranBox.CalculateFreightTypeId == (byte)PassportEnums.FreightType.Type_1)
                    {
                        driverCalculateFreightTypeId = (byte)DriverCalculateFreightType.CalculateTypeHuoWu;
                    }
                    else if (tranBox.CalculateFreightTypeId == (byte)PassportEnums.FreightType.Type_40)
                    {
                        driverCalculateFreightTypeId = (byte)DriverCalculateFreightType.CalculateTypeTiJi;
                    }

                    // Zero is passed as the customer warehouse when the box has no storage id.
                    long warehouseClientId = 0;
                    if (tranBox.StorageId.HasValue)
                    {
                        warehouseClientId = tranBox.StorageId.Value;
                    }

                    // The service type is fixed on this path; only the driver's freight
                    // calculation type varies with the box.
                    byte serviceTypeId = (byte)ServiceType.ShangMenSongHuo;

                    // Only boxes with a received time qualify. Among those, freight type Type_20
                    // and boxes that have a special-box extension row are refused with a plain
                    // exception.
                    if (tranBox.ReceivedOn != null)
                    {

                        if (tranBox.CalculateFreightTypeId == (byte)PassportEnums.FreightType.Type_20)
                        {
                            throw new Exception("暂时支持物流件");
                        }

                        var boxExt = db.StockOutBoxExtends.FirstOrDefault(p => p.BoxSerialNo == tranBox.BoxSerialNo && p.IsSpecBox == true);

                        if(boxExt != null)
                        {
                            throw new Exception("暂时支持物流件");
                        }
                    }
                    else
                    {
                        throw new Exception("闪送服务只针对到货箱子");
                    }

                    //生成配送单
                    var transnationalInfo = CreateDeliverOrder(db, wareId.Value, customer.CustomerCode, districtId.Value, shippingAddress, (byte)ShipType.CustomerSelf,
                                                               serviceTypeId, driverCalculateFreightTypeId, paramsClientLatSize, paramsClientLngSize, uniqueId, cname, dname, shippingName, shippingMobile,
                                                               verificationFlag: 1, customerWareId: warehouseClientId, customer.CustomerId, customer.CustomerName);
                    // The delivery order created just above is given the box serial number as its
                    // express number, and the box is added as its only detail line.
                    transnationalInfo.ExpressNo = tranBox.BoxSerialNo;
                    CreateDeliverOrderDetail(db, transnationalInfo.TransnationalId, tranBox.BoxId);
                    // The box is stamped as verified by the customer at local time; like every
                    // other change here, this is persisted only by the SaveChanges near the end.
                    tranBox.VerificationById = customer_id;
                    tranBox.VerificationByName = customer.CustomerName;
                    tranBox.VerificationOn = DateTime.Now;
                    int? csSn = null;
                    string remark = string.Empty;

                    // Weight prefers the abroad weight and falls back to BoxWeight, so a box with
                    // 12.5 abroad and 13 own weight is priced at 12.5. The same rule is repeated
                    // for the transfer weight sent in the message.
                    var weight = tranBox.AbroadBoxWeight.HasValue ? tranBox.AbroadBoxWeight.Value : tranBox.BoxWeight.Value;

                    // The package check receives the site, warehouse, weight and both coordinate
                    // pairs before any express row is added; if it throws, SaveChanges is never
                    // reached.
                    ExpressManage.CheckFlashDeliveryPackageIsNormal(customer.FrontWebsiteId, wareId,csSn,
                        weight, sendLatSize, sendLngSize, paramsClientLatSize, paramsClientLngSize, request.Language);

                    // The express record below starts as pending, prepaid and air transport, with
                    // the same warehouse as source and target. Its verification code is a random
                    // six-digit number from 100000 to 999998, since Random.Next excludes its upper
                    // bound.
                    csSn = wareId.Value;
                    //创建转运订单
                    var bizExpress = new BusinessExpress()
                    {
                        ExpressId = Guid.NewGuid(),
                        CustomerId = customer.CustomerId,
                        CustomerName = customer.CustomerName,
                        ExpressNo = tranBox.BoxSerialNo,
                        ExpressModeId = (byte)PassportEnums.ExpressMode.ExpressMode_国际转运,
                        ExpressStatuId = (byte)ExpressStatu.ExpressStatu_待处理,
                        ExpressTranTypeId = (byte)ExpressTranType.ExpressTranType_空运,
                        CreatedOn = DateTime.Now,
                        CreatedByName = customer.CustomerName,
                        CreatedById = customer.CustomerId,
                        Weight = weight,
                        CurrencyCode = customer.DefaultCurrencyCode,
                        PayTypeId = (byte)BussnessExpressPayType.PayType_预付,
                        WarehouseId = wareId.Value,
                        TargetWarehouseId = wareId.Value,
                        SourceId = (byte)PassportEnums.OrderSource.OrderSource_转运系统,
                        Remark = remark,
                        OrderNo = transnationalInfo.OrderNo,
                        VerificationCode = new Random().Next(100000, 999999).ToString(),
                        SynNotifiedOn = DateTime.Now,
                    };

                    // The extension row carries the request's tool id, which may be null, and the
                    // store self-send pickup method, and it shares the express id generated above.
                    var eems = new BusinessExpressExtend
                    {
                        UniqueId = Guid.NewGuid(),
                        ExpressId = bizExpress.ExpressId,
                        TranToolId = request.ToolId,
                        CreatedOn = DateTime.Now,
                        CreatedByName = customer.CustomerName,
                        PickupMethodId = (byte)PickupMethod.PickupMethod_门店自送
                    };

                    db.BusinessExpressExtends.AddObject(eems);

                    bizExpress.ExpressTypeId = (byte)ExpressType.ExpressType_朗格国际自送;
                    bizExpress.ExpressSourceId = (byte)ExpressSource.ExpressSource_寄件;

                    //联系人信息
                    var contact = new Express2ContactInfoes()
                    {
                        UniqueId = Guid.NewGuid(),
                        ExpressId = bizExpress.ExpressId,
                        SendName = warehouseEnName,
                        SendMobile = sendMobilestr,
                        SendAddress = warehouseEnName,
                        ReceiverName = address.ReceiverName,
                        ReceiverMobile = address.Mobile,
                        ReceiverAddress = address.Address,
                    };

                    // Coordinates are stored as decimals. Sender values stay unset when the
                    // warehouse has none, while a non-numeric string makes decimal.Parse throw
                    // under the current culture, and the outer catch wraps that error.
                    if (!string.IsNullOrEmpty(sendLatSize))
                        contact.SendLatSize = decimal.Parse(sendLatSize);
                    if (!string.IsNullOrEmpty(sendLngSize))
                        contact.SendLngSize = decimal.Parse(sendLngSize);

                    if (!string.IsNullOrEmpty(paramsClientLatSize))
                        contact.ReceiverLatSize = decimal.Parse(paramsClientLatSize);
                    if (!string.IsNullOrEmpty(paramsClientLngSize))
                        contact.ReceiverLngSize = decimal.Parse(paramsClientLngSize);


                    // The express, its contact row and the pending trace below go into the same
                    // context as the delivery order, so they are saved together.
                    db.BusinessExpresses.AddObject(bizExpress);
                    db.Express2ContactInfoes.AddObject(contact);
                    var opContact = customer.CustomerName;

                    var trace = new ExpressOperationTrace()
                    {
                        UniqueId = Guid.NewGuid(),
                        ExpressId = bizExpress.ExpressId,
                        ExpressStatuId = (byte)ExpressStatu.ExpressStatu_待处理,
                        OperationName = customer.CustomerName,
                        OperationOn = DateTime.Now,
                        WarehouseId = null,
                        TargetWarehouseId = null
                    };
                    db.ExpressOperationTraces.AddObject(trace);

                    // The tool id is passed as text, or null when absent; all four coordinates are
                    // passed as null, so only the site, customer, tool id, weight and language are
                    // supplied.
                    var tool_id_str = request.ToolId.HasValue ? request.ToolId.ToString() : null;
                    var freight_2 = GetCustomerExpectFlashDeliveryFreightAmount(customer.FrontWebsiteId,customer.CustomerId, tool_id_str, weight, null, null, null, null,request.Language);

                    // freight_2 is positive for a normal estimate and zero only when the customer
                    // has a reduction, because the freight method throws on any other zero.
                    bizExpress.FreightAmount = freight_2;
                    if (freight_2 > 0)
                    {
                        // One finance detail is created for the freight, and its id is collected
                        // so the payment record can be linked to it; the list only ever holds that
                        // one id.
                        List<Guid> packageItemIds = new List<Guid>();
                        //生成运费下账信息
                        var financeItemId = (byte)OrderPriceItemTypeEnum.运费;
                        var packageItemFinanceDetail = ExpressManage.CreatePackageItem2FinanceDetails(db, bizExpress.ExpressId, bizExpress.ExpressNo, financeItemId, 0, freight_2, customer.DefaultCurrencyCode);
                        packageItemIds.Add(packageItemFinanceDetail.ID);

                        //下账
                        var balance = Mellatec.Kernel.GetService<IPayService>().PayInterFreight(db,customer.FrontWebsiteId, customer.CustomerId, customer.CustomerCode, customer.CustomerName,
                             0, 0m, 0, freight_2, customer.DefaultCurrencyCode, 1, null, null, request.Language, customer.CustomerId, customer.CustomerName);

                        // Once PayInterFreight has charged the customer, the express is marked as
                        // paid by the customer. The returned balance's UniqueId then ties the
                        // confirmed payment record to that charge.
                        bizExpress.PayOn = DateTime.Now;
                        bizExpress.PayByName = customer.CustomerName;

                        var paymentRecord = new ExpressPaymentRecord()
                        {
                            ExpressId = bizExpress.ExpressId,
                            UniqueId = Guid.NewGuid(),
                            Amount = freight_2,
                            CurrencyCode = customer.DefaultCurrencyCode,
                            PayCustomerId = customer.CustomerId,
                            IsAgent = false,
                            CreatedOn = DateTime.Now,
                            CreatedByName = customer.CustomerName,
                            StatuId = (byte)ExpressPaymentRecordStatu.Confirmed,
                            PaymentTypeId = (byte)TransactionTypeEnum.收款,
                            PayById = customer.CustomerId,
                            PayByName = customer.CustomerName,
                            PayOn = DateTime.Now,
                            ChargeUniqueId = balance.UniqueId
                        };

                        db.ExpressPaymentRecords.AddObject(paymentRecord);

                        // One link row is written per collected fee id, which ties the payment
                        // record to the freight finance detail.
                        foreach (var c in packageItemIds)
                        {
                            var link = new ExpressPaymentRecord2Items()
                            {
                                UniqueId = Guid.NewGuid(),
                                PaymentRecordId = paymentRecord.UniqueId,
                                FeeId = c
                            };
                            db.ExpressPaymentRecord2Items.AddObject(link);
                        }

                        // 扣减的余额
                        var balanceSerialNo = balance.SerialNo;

                        // A second trace records the move to awaiting warehouse shipment; only the
                        // charged branch writes it.
                        var trace2 = new ExpressOperationTrace()
                        {
                            UniqueId = Guid.NewGuid(),
                            ExpressId = bizExpress.ExpressId,
                            ExpressStatuId = (byte)ExpressStatu.ExpressStatu_仓库待发货,
                            OperationName = customer.CustomerName,
                            OperationOn = DateTime.Now
                        };
                        db.ExpressOperationTraces.AddObject(trace2);
                    }
                    else
                    {
                        // The free branch marks the express as paid by "sys" and replaces the
                        // empty remark with the reduction note. It touches no balance and writes
                        // no payment record.
                        bizExpress.PayOn = DateTime.Now;
                        bizExpress.PayByName = "sys";
                        bizExpress.Remark = "运费减免";

                    }

                    // Both branches end with the express awaiting warehouse shipment, which
                    // overrides the pending status set at creation.
                    bizExpress.ExpressStatuId = (byte)ExpressStatu.ExpressStatu_仓库待发货;

                    // The message uses the box serial number as order number and the random
                    // verification code as serial number, so the consumer can match it to this
                    // express.
                    var createExpressEto = new CreateExpressPackageEto();
                    createExpressEto.CustomerId = customer.CustomerId;
                    createExpressEto.OrderNo = bizExpress.ExpressNo;
                    createExpressEto.OrderTypeId = (byte)OrderTypeEnum.PlatformOrder;
                    createExpressEto.PaymentTypeId = (byte)PaymentType.ZhiFu;
                    createExpressEto.SerialNo = bizExpress.VerificationCode;
                    createExpressEto.OrderTime = bizExpress.CreatedOn;
                    createExpressEto.USD2KHRRate = eems.Rate;

                    var orderAddress = new CreateExpressPackageAddressEto();
                    orderAddress.ShippingName = contact.SendName;
                    orderAddress.ShippingMobile = contact.SendMobile;
                    orderAddress.ShippingAddress = contact.SendAddress;
                    // Sender coordinates fall back to zero when the warehouse had none. Receiver
                    // coordinates are read with Value, which relies on the address check at the
                    // start.
                    orderAddress.ShippingLat = contact.SendLatSize.GetValueOrDefault();
                    orderAddress.ShippingLng = contact.SendLngSize.GetValueOrDefault();

                    orderAddress.ReceivingName = contact.ReceiverName;
                    orderAddress.ReceivingMobile = contact.ReceiverMobile;
                    orderAddress.ReceivingAddress = contact.ReceiverAddress;
                    orderAddress.ReceivingLat = contact.ReceiverLatSize.Value;
                    orderAddress.ReceivingLng = contact.ReceiverLngSize.Value;
                    createExpressEto.OrderAddressEto = orderAddress;

                    var orderItem = new OrderItemEto();
                    // Product names come from the flash product-code dictionary entry with Value
                    // 13; when that entry is missing, the single order item carries only its
                    // quantity of 1.
                    var product = db.Base_Dictionary.FirstOrDefault(p => p.Type == (byte)BaseDictionaryType.Flash_From_Productcode && p.Value ==13);
                    if (product != null)
                    {
                        orderItem.ProductName = product.KHName;
                        orderItem.ProductCnName = product.CnName;
                        orderItem.ProductEnName = product.EnName;
                    }
                    orderItem.Quantity = 1;
                    var orderItemList = new List<OrderItemEto>();
                    orderItemList.Add(orderItem);
                    createExpressEto.OrderItems = orderItemList;



                    // The only fee sent is the freight, paid by the customer, with the same amount
                    // as the express; for a customer with a reduction that amount is zero.
                    var fee = new OrderFeeEto();
                    fee.FeeTypeId = (byte)BussnessExpressFeeType.BussnessExpressFeeType_运费;
                    fee.Amount = freight_2;
                    fee.PaymentPartyId = (byte)PaymentParty.Customer;
                    orderFeeEtoList.Add(fee);
                    createExpressEto.OrderFeeEtoList = orderFeeEtoList;

                    // The transfer data reports freight as cleared. The print code drops the first
                    // two characters of the customer code, so "AB1024" becomes "1024", and a code
                    // shorter than two characters makes Substring throw before anything is saved.
                    var transferInput = new TransferEto();
                    transferInput.FinanceStatusId = (byte)FreightPaymentStatus.freight_clear;
                    transferInput.TotalWeight = tranBox.AbroadBoxWeight.HasValue ? tranBox.AbroadBoxWeight.Value : tranBox.BoxWeight.Value;
                    transferInput.Freight = freight_2;
                    transferInput.PrintCode = customer.CustomerCode.Substring(2);
                    createExpressEto.TransferInput = transferInput;


                    // All rows added to the context are written here. If nothing is written, the
                    // request fails with a MellatecException and no message is published.
                    if (db.SaveChanges() > 0)
                    {
                        // The batch suffix comes from the RabbitMQDefaultBatch app setting, with a
                        // fixed fallback. The routing key is the prefix plus that suffix, for
                        // example "DeliverOrder.CreateOrder250519" when the setting is absent.
                        string defaultBatch = ConfigurationManager.AppSettings["RabbitMQDefaultBatch"] ?? "250519";
                        //推送消息队列
                        try
                        {
                            // Publishing happens only after a successful save, and a publish error
                            // is only logged, so the saved records stay in place with no queued
                            // message.
                            if (createExpressEto != null && !string.IsNullOrEmpty(createExpressEto.OrderNo))
                            {
                                new RabbitProducerBuilder()
                                  .SetExchange("Galrenex.DeliverOrder.Exchange", "direct", false)
                                  .SetRoutingKey("DeliverOrder.CreateOrder" + defaultBatch)
                                  .Build()
                                  .PublishMessage(JsonConvert.SerializeObject(createExpressEto), 0);

                                Mellatec.Trace.ServerSide.Instance.Info($"国际转闪送单：{createExpressEto.OrderNo}，推送创建订单信息进入队列");
                            }
                        }
                        catch (Exception ex)
                        {
                            Mellatec.Trace.ServerSide.Instance.Info($"推送消息队列失败,原因：{ex.Message}");
                        }
                    }
                    else
                    {
                        throw new MellatecException(300, 255, 60, request.Language); //转运仓配送失败
                    }
                }

                return response;
            }
            catch (MellatecException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                Mellatec.Trace.ServerSide.Instance.Info($"客户：{customer_id} 录入配送服务失败，失败原因：{e.Message}", e);
                throw new MellatecException(300, 177,69, request.Language);
            }
        }

        /// <summary>
        /// 计算运费（顺丰专送）
        /// </summary>
        /// <param name="transnationalId"></param>
        /// <param name="websiteId"></param>
        /// <param name="customerId"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public decimal GetCustomerExpectFlashDeliveryFreightAmountByTransnational(long transnationalId, int websiteId, long customerId, string language)
        {
            // Adds up the weights of the distinct boxes on a delivery order and prices them as one
            // flash package, with no tool id or coordinates.
            using (var access = new ErpEntities())
            {
                var tran = access.TransnationalExpressOrders.FirstOrDefault(p => p.TransnationalId == transnationalId);

                if (tran == null)
                    throw new MellatecException("未找到配送单信息");

                // Box ids are de-duplicated, so a box listed twice on the order is weighed once;
                // an order with no items is rejected.
                var boxIds = access.TransnationalExpressOrderItems.Where(x => x.TransnationalId == tran.TransnationalId).Select(x => x.BoxId).Distinct().ToList();

                if (boxIds == null || boxIds.Count <= 0)
                    throw new MellatecException("未找到配送单明细信息");

                // Only boxes without a target warehouse count, and only their abroad weight; boxes
                // of 2.5 and 3.0 give 5.5. When the sum comes back without a value, the method
                // throws instead of pricing zero.
                var weight = access.StockOutBoxes.Where(p => boxIds.Contains(p.BoxId) && !p.TargetWarehouseId.HasValue).Sum(x => x.AbroadBoxWeight);
                if (!weight.HasValue)
                {
                    throw new Exception("未找到箱子重量信息");
                }
                //计算运费
                return GetCustomerExpectFlashDeliveryFreightAmount(websiteId, customerId, null, weight.Value,null,null,null,null,language);
            }
        }


        /// <summary>
        /// 计算运费（顺丰专送）
        /// </summary>
        /// <param name="boxNo"></param>
        /// <param name="websiteId"></param>
        /// <param name="customerId"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public decimal GetCustomerExpectFlashDeliveryFreightAmountByBox(string boxNo, int websiteId, long customerId, string language)
        {
            // Prices one box found by serial number among boxes with no target warehouse. The box
            // needs an abroad weight, because reading Value on an empty one throws.
            using (var access = new ErpEntities())
            {
                var stban = access.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == boxNo && !p.TargetWarehouseId.HasValue);

                if (stban == null)
                    throw new Exception("未找到箱子信息");

                //计算运费
                return GetCustomerExpectFlashDeliveryFreightAmount(websiteId, customerId, null, stban.AbroadBoxWeight.Value, null, null, null, null, language);
            }
        }

        /// <summary>
        /// 计算运费（顺丰专送）
        /// </summary>
        /// <param name="websiteId"></param>
        /// <param name="customerId"></param>
        /// <param name="tran_tool_id"></param>
        /// <param name="weight"></param>
        /// <param name="send_lat_size"></param>
        /// <param name="send_lng_size"></param>
        /// <param name="receive_lat_size"></param>
        /// <param name="receive_lng_size"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public decimal GetCustomerExpectFlashDeliveryFreightAmount(int websiteId, long customerId, string tran_tool_id, decimal weight, string send_lat_size, string send_lng_size, string receive_lat_size, string receive_lng_size, string language)
        {
            // Starts at zero; only a success code from the estimate procedure sets it, and the
            // reduction check can reset it.
            decimal estimatePostFeeDecimal = 0;
            try
            {
                // All eight inputs go to the estimate procedure as named parameters. Only the
                // first returned row is read, so the procedure must return at least one row.
                var parm_list = new SqlParameter[]
                   {
                   new SqlParameter("@WebsiteId", websiteId),
                   new SqlParameter("@TranToolId", tran_tool_id),
                   new SqlParameter("@Weight", weight),
                   new SqlParameter("@SendLatSize", send_lat_size),
                   new SqlParameter("@SendLngSize", send_lng_size),
                   new SqlParameter("@ReceiveLatSize", receive_lat_size),
                   new SqlParameter("@ReceiveLngSize", receive_lng_size),
                   new SqlParameter("@Language", language)
                   };

                var dataTable = DB.GetData(DB.DataBase.Erp, "dbo.GetExpressFlashPackageEstimateFreight", parm_list);

                // Codes 1, 5 and 6 all raise the same localized error, and code 100 parses the
                // Freight column. Any other code leaves the estimate at zero, which the final
                // check turns into that same error unless a reduction applies.
                string code = dataTable.Rows[0]["Code"].ToString();
                switch (code)
                {
                    case "1":
                        throw new MellatecException(300, 255, 78, language); //目前顺丰运费计算器未开启，请联系客服
                    case "5":
                        throw new MellatecException(300, 255, 78, language); //只支持深圳，广州，东莞发出的订单
                    case "6":
                        throw new MellatecException(300, 255, 78, language); //客户和订单坐标缺少获取不到服务人员等级
                    case "100":
                        estimatePostFeeDecimal = decimal.Parse(dataTable.Rows[0]["Freight"].ToString());
                        break;
                }

                // The reduction check reads its status from the first column of the first row.
                // Only a status of "100" together with IsReduction equal to "1" forces the fee to
                // zero.
                bool isReduction = false;
                //免功能判断
                var parm2_list = new SqlParameter[]
                    {
                    new SqlParameter("@CustomerId", customerId),
                    new SqlParameter("@SourceId", ((byte)PassportEnums.OrderSource.OrderSource_转运系统))
                    };
                var dataTable_free = DB.GetData(DB.DataBase.Erp, "dbo.CheckCustomerIsReduction", parm2_list);
                if (dataTable_free.Rows[0][0].ToString() == "100")
                {
                    if (dataTable_free.Rows[0]["IsReduction"].ToString() == "1")
                    {
                        isReduction = true;
                        estimatePostFeeDecimal = 0;
                    }
                }
                // A zero fee is accepted only for a customer with a reduction, so callers get a
                // nonzero estimate, zero for a reduction, or an exception. For example, code 100
                // with Freight 18.00 and no reduction returns 18.00.
                if (!(isReduction) && estimatePostFeeDecimal == 0)
                {
                    throw new MellatecException(300, 255, 78, language);
                }
            }
            catch (MellatecException mellatec)
            {
                throw mellatec;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return estimatePostFeeDecimal;
        }
    }
}
