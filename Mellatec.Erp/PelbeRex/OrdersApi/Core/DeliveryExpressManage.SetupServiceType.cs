/*
 * Applies a customer's chosen delivery service to a set of their transnational delivery orders,
 * which must all still be at status 10. It copies one of the customer's saved receive addresses
 * onto each order and writes a one-time service-type operation record for it. For
 * DeliveryServiceTypeDefine.闪送 it also stages, per order, a flash-delivery express with contact
 * info, traces, a freight charge and payment records, and builds a queue message for that express.
 * For 专递柜 it works out the service type and the abroad freight box by box. Orders that end up
 * owing abroad freight are passed, with the open ErpEntities context, to CutDeliverExpressNew, and
 * the method returns there. Otherwise the context is saved and the collected flash-delivery
 * messages are published, with publishing failures only logged.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Mellatec;
using Mellatec.Trace;
using System.Data;
using PelbeRex.Wms.Services;
using Mellatec.Data;
using PelbeRex.Wms.Core;
using Mellatec.Basic.Services;
using Mellatec.Api;
using Mellatec.Api.Eto;
using Mellatec.Api.Request.Orders;
using Mellatec.Api.Request.Package;
using Mellatec.Cloud;
using Mellatec.Data.SqlClient;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Data.SaleService.SqlClient;
using Mellatec.Exceptions;
using Mellatec.Finance.Contracts;
using Mellatec.Passport.Contracts;
using System.Collections.Concurrent;
using Mellatec.Basic.Contracts;
using Mellatec.Api.Response.Orders;
using PickUpTypeDefine = Mellatec.Api.PickUp;
using TranOrderOperationTypeDefine = Mellatec.Api.TransnationalOrderOperationType;
using WarehouseTypeDefine = Mellatec.Api.PassportEnums.WarehouseType;
using ExpressModeDefine = Mellatec.Api.PassportEnums.ExpressMode;
using ExpressStatuDefine = Mellatec.Api.Enums.ExpressStatus;
using ExpressTranTypeDefine = Mellatec.Api.Enums.ExpressTransportTypeEnum;
using ExpresPayTypeDefine = Mellatec.Api.Enums.PayTypeEnum;
using ExpressSourceDefine = Mellatec.Api.PassportEnums.OrderSource;
using ExpressTypeDefine = Mellatec.Api.Enums.ExpressType;
using ExpressSourceDefine1 = Mellatec.Api.Enums.ExpressSource;
using PickupMethodEnum = Mellatec.Api.Enums.PickupMode;
using FeeTypeEnum = Mellatec.Api.Enums.FinancialCategory;
using PaymentRecordStatuDefine = Mellatec.Api.Enums.ExpressPaymentRecordStatu;
using PaymentTypeDefine = Mellatec.Api.Enums.PaymentMethod;
using FreightOrderTypeDefine = Mellatec.Api.Enums.OrderTypeEnum;
using PaymentPartyDefine = Mellatec.Api.Enums.PaymentParty;
using TransferFinanceStatusEnum = Mellatec.Api.Enums.ExpFinanceStatus;
using ServiceTypeDefine = Mellatec.Api.ServiceTypeEnum;

namespace PelbeRex.OrdersApi.Core
{
    /// <summary>
    /// 交付服务管理
    /// </summary>
    public partial class DeliveryExpressManage
    {
        /// <summary>
        /// 代购订单设置服务类型
        /// </summary>
        /// <param name="customer_id"></param>
        /// <param name="input"></param>
        public void SetupDeliveryServiceType(long customer_id, SetupDeliveryServiceRequest input)
        {
            // Duplicate TransnationalId values collapse here, so two entries for the same order
            // count once; the count comparison after the query relies on this distinct list.
            var ids = input.Deliverys.Select(x => x.TransnationalId).Distinct().ToList();
            // An empty Deliverys list gives an empty id list and stops here before any database
            // work.
            if (ids == null || ids.Count() <= 0)
            {
                throw new MellatecException("选中的配送单为空！");
            }
            using (var erp = new ErpEntities())
            {
                // Only orders whose CustomerCode matches the code of customer_id are loaded, so
                // ids of other customers' orders drop out of the result instead of failing the
                // query.
                var tranOrders = erp.TransnationalExpressOrders.Where(x => ids.Contains(x.TransnationalId) && erp.Customers.Any(c => c.CustomerId == customer_id && c.CustomerCode == x.CustomerCode)).ToList();
                if (tranOrders == null || tranOrders.Count <= 0)
                {
                    throw new MellatecException("未找到配送单信息！");
                }
                // Catches partial matches: with ids {A, B, C} and only A and B found for this
                // customer, 2 != 3 and the whole request is rejected, so no order changes when any
                // selected id is missing or foreign.
                if (tranOrders.Count != ids.Count)
                {
                    throw new MellatecException("配送单信息有误，请重新选择！");
                }
                // Every selected order must still be at status 10, which the message describes as
                // waiting for picking; one order in any other status rejects the whole batch.
                if (tranOrders.Any(x => x.StatuId != 10))
                {
                    throw new MellatecException("配送单列表中存在状态不为【等待拣货】的配送单！");
                }
                var customer = erp.Customers.FirstOrDefault(x => x.CustomerId == customer_id);
                if (customer == null)
                {
                    throw new MellatecException("未找到客户信息！");
                }
                // The address must be one of this customer's own saved addresses, and its fields
                // are copied onto each order below; input.AddressId is read with .Value, so a
                // request without an address id throws here.
                var receives = erp.CustomerReceiveAddresses.FirstOrDefault(p => p.AddressId == input.AddressId.Value && p.CustomerId == customer_id);
                if (receives == null)
                {
                    // A missing address is reported through the coded RECEIVE_DELETED error in the
                    // request's language rather than a plain message.
                    throw new MellatecException(300, (int)ErrorCodeDefine.RECEIVE_DELETED, ErrorPointDefine.PORTAL, input.Language, new object[0]);
                }
                // The check covers all selected ids, so one order that already has a service-type
                // record from this customer blocks the whole batch; the records written further
                // down make any repeat call stop here.
                bool hasOper = erp.TransnationalOrderOperationRecords.Any(x => ids.Contains(x.TransnationalId) && x.TypeId == (byte)TranOrderOperationTypeDefine.服务类型名称 && x.OperationById == customer.CustomerId);//已存在服务类型操作记录的话则不允许在修改
                if (hasOper)
                {
                    throw new MellatecException("只允许设置一次服务类型！");
                }
                // Pickup type defaults to 自提; only 闪送 and 专递柜 switch it to 快递, so every other
                // service type id, 自提柜自提 included, keeps self-pickup.
                byte pickUpType = (byte)(PickUpTypeDefine.自提);
                if (input.DeliveryServiceTypeId == (byte)DeliveryServiceTypeDefine.自提柜自提)
                {
                    pickUpType = (byte)(PickUpTypeDefine.自提);
                }
                if (input.DeliveryServiceTypeId == (byte)DeliveryServiceTypeDefine.闪送 || input.DeliveryServiceTypeId == (byte)DeliveryServiceTypeDefine.专递柜)
                {
                    pickUpType = (byte)(PickUpTypeDefine.快递);
                }
                // createExpressPackageEtoList gathers flash-delivery messages that are published
                // only after a successful save; tranNationalToCash gathers orders owing abroad
                // freight and decides whether the method ends in CutDeliverExpressNew.
                var createExpressPackageEtoList = new List<CreateExpressPackageEto>();
                var tranNationalToCash = new List<TransnationalExpressOrder>();
                // The requested warehouse is kept aside because input.WarehouseId is rewritten for
                // each order below.
                var selectedWarehouseId = input.WarehouseId;
                foreach (var tran in tranOrders)
                {
                    // Restored at the start of every iteration so that nulling it for one order
                    // does not carry over to the next.
                    input.WarehouseId = selectedWarehouseId;
                    if (input.WarehouseId != null && input.WarehouseId > 0)
                    {
                        // Worked case: requested warehouse 7 with an order already at warehouse 7
                        // sets input.WarehouseId to null, meaning no transfer; an order at
                        // warehouse 3 gets TargetWarehouseId 7. The 专递柜 branch reads this
                        // per-order value later.
                        if (input.WarehouseId == tran.WarehouseId)
                        {
                            input.WarehouseId = null;
                        }
                        else
                        {
                            tran.TargetWarehouseId = input.WarehouseId;
                        }
                    }
                    // The same address snapshot and pickup type are written to every selected
                    // order, overwriting what they held before.
                    tran.PickUpTypeId = pickUpType;
                    tran.ReceiverName = receives.ReceiverName;
                    tran.Mobile = receives.Mobile;
                    tran.CityName = receives.CityName;
                    tran.DistrictName = receives.DistrictName;
                    tran.DistrictId = receives.DistrictId;
                    tran.Address = receives.Address;
                    tran.AddressUniqueId = receives.UniqueId;
                    tran.LatSize = receives.LatSize;
                    tran.LngSize = receives.LngSize;
                    if (input.DeliveryServiceTypeId == (byte)DeliveryServiceTypeDefine.自提柜自提)
                    {
                        // Both times are required only for 自提柜自提; the check runs inside the loop,
                        // so the first order already throws when either one is empty.
                        if (string.IsNullOrEmpty(input.ExpectStartTime) || string.IsNullOrEmpty(input.ExpectEndTime))
                        {
                            throw new MellatecException("设置自提请选择自提时间！");
                        }
                        // DateTime.Parse uses the current culture and throws FormatException on
                        // text it cannot read, which aborts the whole request.
                        tran.ExpectPickUpTime = DateTime.Parse(input.ExpectStartTime);
                        tran.ExpectPickUpEndTime = DateTime.Parse(input.ExpectEndTime);
                    }
                    //下面是操作记录
                    var oper = new TransnationalOrderOperationRecord
                    {
                        UniqueId = Guid.NewGuid(),
                        TransnationalId = tran.TransnationalId,
                        TypeId = (byte)(TranOrderOperationTypeDefine.服务类型名称),
                        OperationTime = DateTime.Now,
                        OperationById = customer.CustomerId,
                        OperationByName = customer.CustomerName,
                        Remark = "客户设置服务类型"
                    };
                    // One record per order, with the same TypeId and operator id that the hasOper
                    // check searches for on later calls.
                    erp.TransnationalOrderOperationRecords.AddObject(oper);

                    if (input.DeliveryServiceTypeId == (byte)DeliveryServiceTypeDefine.闪送)
                    {
                        // Boxes are found through the order's items: distinct BoxId values, cast
                        // to long? so they can be matched with Contains against StockOutBoxes.
                        var boxItems = erp.TransnationalExpressOrderItems.Where(x => x.TransnationalId == tran.TransnationalId).ToList();
                        List<long?> boxIds = boxItems.Select(x => (long?)x.BoxId).Distinct().ToList();
                        var boxes = erp.StockOutBoxes.Where(x => boxIds.Contains(x.BoxId)).ToList();
                        // The sending warehouse is taken from the first box returned, not from the
                        // order's own WarehouseId.
                        int wareId = boxes.FirstOrDefault().WarehouseId;
                        string remark = string.Empty;
                        // Each box adds AbroadBoxWeight when it is set, else BoxWeight: one box
                        // with abroad weight 2.5 and one with only box weight 3.0 give 5.5.
                        decimal weight = boxes.Sum(x => (x.AbroadBoxWeight ?? x.BoxWeight).Value);

                        //判断发件人是否为直营仓
                        var sendLatSize = string.Empty;
                        var sendLngSize = string.Empty;
                        var receiverLatSize = tran.LatSize;
                        var receiverLngSize = tran.LngSize;
                        var sendName = string.Empty;
                        var sendMobile = string.Empty;
                        var sendAddress = string.Empty;
                        // Warehouse data lives in a separate passport context; only the two listed
                        // warehouse types can send, and the warehouse's English name serves as
                        // both sender name and sender address.
                        using (var passport = new PassportEntities())
                        {
                            var ware = passport.Warehouses.FirstOrDefault(p => p.WarehouseId == wareId);
                            if (ware.WarehouseTypeId == (int)WarehouseTypeDefine.柬埔寨主要国际物流仓 || ware.WarehouseTypeId == (int)WarehouseTypeDefine.临时代发货)
                            {
                                sendLatSize = ware.LatSize;
                                sendLngSize = ware.LngSize;
                                sendMobile = ware.Mobile;
                                sendName = sendAddress = ware.WarehouseEnName;
                            }
                            else
                            {
                                // Any other warehouse type stops the whole request here, before
                                // the express rows for this order are staged.
                                throw new Exception("目前仅直营开通业务");
                            }
                        }
                        // Called before the express is built, with the sending warehouse, the
                        // total weight and both coordinate pairs still as strings.
                        ExpressManage.CheckFlashDeliveryPackageIsNormal(customer.FrontWebsiteId, wareId, null, weight, sendLatSize, sendLngSize,
                       receiverLatSize, receiverLngSize, input.Language);
                        // The express reuses the order's OrderNo as both ExpressNo and OrderNo and
                        // starts at 待收件; further down, both freight paths move it to 已揽件.
                        BusinessExpress express = new BusinessExpress();
                        express.ExpressId = Guid.NewGuid();
                        express.CustomerId = customer.CustomerId;
                        express.CustomerName = customer.CustomerName;
                        express.ExpressNo = tran.OrderNo;
                        express.ExpressModeId = (byte)ExpressModeDefine.国际闪送;
                        express.ExpressStatuId = (byte)ExpressStatuDefine.待收件;
                        express.ExpressTranTypeId = (byte)ExpressTranTypeDefine.国际小包;
                        express.CreatedOn = DateTime.Now;
                        express.CreatedByName = customer.CustomerName;
                        express.CreatedById = customer.CustomerId;
                        express.Weight = weight;
                        express.CurrencyCode = customer.DefaultCurrencyCode;
                        express.PayTypeId = (byte)ExpresPayTypeDefine.预付;
                        express.WarehouseId = wareId;
                        express.TargetWarehouseId = wareId;
                        express.SourceId = (byte)ExpressSourceDefine.国际物流;
                        express.Remark = remark;
                        express.OrderNo = tran.OrderNo;
                        express.ExpressTypeId = (byte)ExpressTypeDefine.国际闪送;
                        express.ExpressSourceId = (byte)ExpressSourceDefine1.营销官网;
                        int verCode;
                        using (var rng = new System.Security.Cryptography.RNGCryptoServiceProvider())
                        {
                            var randomBytes = new byte[4];
                            rng.GetBytes(randomBytes);
                            // Six-digit code: the random unsigned value modulo 899999 falls in
                            // 0..899998, so the code ranges from 100000 to 999998; a remainder of
                            // 123456, for example, gives 223456.
                            verCode = 100000 + (int)(BitConverter.ToUInt32(randomBytes, 0) % 899999);
                        }
                        express.VerificationCode = verCode.ToString();
                        express.SynNotifiedOn = DateTime.Now;
                        // The extend row carries the request's ToolId and the 寄件码 pickup method;
                        // its Rate is later copied into the queue message's USD2KHRRate.
                        BusinessExpressExtend expressextend = new BusinessExpressExtend()
                        {
                            UniqueId = System.Guid.NewGuid(),
                            ExpressId = express.ExpressId,
                            TranToolId = input.ToolId,
                            CreatedOn = DateTime.Now,
                            CreatedByName= customer.CustomerName,
                            PickupMethodId = (byte)PickupMethodEnum.寄件码,
                        };
                        erp.BusinessExpressExtends.AddObject(expressextend);
                        Express2ContactInfoes contactinfo = new Express2ContactInfoes()
                        {
                            UniqueId = Guid.NewGuid(),
                            ExpressId = express.ExpressId,
                            SendName = sendName,
                            SendMobile = sendMobile,
                            SendAddress = sendAddress,
                            ReceiverName = tran.ReceiverName,
                            ReceiverMobile = tran.Mobile,
                            ReceiverAddress = tran.Address
                        };
                        // Coordinates are held as strings on the warehouse and order and are
                        // parsed to decimal only when non-empty; decimal.Parse throws on
                        // non-numeric text, and an empty value leaves the field null, which is
                        // later sent as 0.
                        if (!string.IsNullOrEmpty(sendLatSize))
                        {
                            contactinfo.SendLatSize = decimal.Parse(sendLatSize);
                        }
                        if (!string.IsNullOrEmpty(sendLngSize))
                        {
                            contactinfo.SendLngSize = decimal.Parse(sendLngSize);
                        }
                        if (!string.IsNullOrEmpty(receiverLatSize))
                        {
                            contactinfo.ReceiverLatSize = decimal.Parse(receiverLatSize);
                        }
                        if (!string.IsNullOrEmpty(receiverLngSize))
                        {
                            contactinfo.ReceiverLngSize = decimal.Parse(receiverLngSize);
                        }
                        // In the 闪送 case tranNationalToCash stays empty, since only the 专递柜 branch
                        // adds to it, so these staged rows reach the SaveChanges call after the
                        // loop.
                        erp.BusinessExpresses.AddObject(express);
                        erp.Express2ContactInfoes.AddObject(contactinfo);
                        // The first trace records the 待收件 status with no warehouse ids.
                        var trace = new ExpressOperationTrace
                        {
                            UniqueId = Guid.NewGuid(),
                            ExpressId = express.ExpressId,
                            ExpressStatuId = (byte)ExpressStatuDefine.待收件,
                            OperationName = customer.CustomerName,
                            OperationOn = DateTime.Now,
                            WarehouseId = null,
                            TargetWarehouseId = null
                        };
                        erp.ExpressOperationTraces.AddObject(trace);
                        //1：支付运费，生成支付记录，修改订单状态 
                        var couponOptionToolId = input.ToolId != null ? input.ToolId.ToString() : null;
                        // The freight is quoted from the summed box weight and is stored on the
                        // express whether or not a charge follows.
                        var amount = GetCustomerExpectFlashDeliveryFreightAmount(customer.FrontWebsiteId, customer.CustomerId, couponOptionToolId, weight, null, null, null, null, input.Language);
                        express.FreightAmount = amount;
                        // A positive amount creates a freight fee detail, charges the customer
                        // through IPayService.PayInterFreight on the same context, and links both
                        // to a payment record marked 已入账 and paid by wallet.
                        if (amount > 0)
                        {
                            List<Guid> feeIds = new List<Guid>();
                            decimal iotFee = 0;//国际运费
                            byte freightTypeId = (byte)FeeTypeEnum.运费;
                            // The international part is passed as 0 and the whole amount as the
                            // fee; the returned detail ID is what ExpressPaymentRecord2Items later
                            // links to the payment record.
                            feeIds.Add(ExpressManage.CreatePackageItem2FinanceDetails(erp, express.ExpressId, express.ExpressNo,
                                       freightTypeId, iotFee, amount, customer.DefaultCurrencyCode).ID);
                            // The charge must come before the payment record is built, because
                            // ChargeUniqueId is taken from the object this call returns.
                            var charge = Mellatec.Kernel.GetService<IPayService>().PayInterFreight(erp, customer.FrontWebsiteId, customer.CustomerId, customer.CustomerCode, customer.CustomerName, 0, 0, 0,
                                amount, customer.DefaultCurrencyCode, 1, null, null, input.Language,customer.CustomerId,customer.CustomerName);
                            express.PayOn = DateTime.Now;
                            express.PayByName = customer.CustomerName;
                            var payRecord = new ExpressPaymentRecord
                            {
                                UniqueId = Guid.NewGuid(),
                                ExpressId = express.ExpressId,
                                Amount = amount,
                                CurrencyCode = customer.DefaultCurrencyCode,
                                PayCustomerId = customer.CustomerId,
                                IsAgent = false,
                                CreatedOn = DateTime.Now,
                                CreatedByName = customer.CustomerName,
                                StatuId = (byte)(PaymentRecordStatuDefine.已入账),
                                PaymentTypeId = (byte)(PaymentTypeDefine.钱包支付),
                                PayById=customer.CustomerId,
                                PayByName= customer.CustomerName,
                                PayOn=DateTime.Now,
                                ChargeUniqueId=charge.UniqueId
                            };
                            erp.ExpressPaymentRecords.AddObject(payRecord);
                            // Only one fee id is collected above, so exactly one link row is
                            // written.
                            foreach (var fid in feeIds)
                            {
                                var pitem = new ExpressPaymentRecord2Items
                                {
                                    UniqueId = Guid.NewGuid(),
                                    PaymentRecordId = payRecord.UniqueId,
                                    FeeId = fid
                                };
                                erp.ExpressPaymentRecord2Items.AddObject(pitem);
                            }
                            // The second trace marks 已揽件 after payment; the zero-amount path below
                            // writes no such trace.
                            var trace2 = new ExpressOperationTrace
                            {
                                UniqueId = Guid.NewGuid(),
                                ExpressId = express.ExpressId,
                                ExpressStatuId = (byte)ExpressStatuDefine.已揽件,
                                OperationName = customer.CustomerName,
                                OperationOn = DateTime.Now,
                                WarehouseId = null,
                                TargetWarehouseId = null
                            };
                            erp.ExpressOperationTraces.AddObject(trace2);
                        }
                        else
                        {
                            // A quote of zero or less counts as waived: payment is stamped with
                            // the name "sys" and a waiver remark replacing the empty one, and no
                            // charge or payment record is created.
                            express.PayOn = DateTime.Now;
                            express.PayByName = "sys";
                            express.Remark = "运费减免";
                        }
                        // Both freight paths end at 已揽件, so the stored status never stays at 待收件
                        // even though the first trace shows it.
                        express.ExpressStatuId = (byte)ExpressStatuDefine.已揽件;
                        // The queue message mirrors the staged express: the verification code
                        // travels as SerialNo, the contact info as the address block, and the
                        // freight once as a fee line and again in TransferInput, where PrintCode
                        // drops the first two characters of the customer code.
                        CreateExpressPackageEto createExpressPackageEto = new CreateExpressPackageEto
                        {
                            CustomerId = customer.CustomerId,
                            OrderNo = express.ExpressNo,
                            OrderTypeId = (byte)FreightOrderTypeDefine.国际运单,
                            PaymentTypeId = (byte)PaymentTypeDefine.钱包支付,
                            SerialNo = express.VerificationCode,
                            OrderTime = express.CreatedOn,
                            USD2KHRRate = expressextend.Rate,
                            OrderAddressEto = new CreateExpressPackageAddressEto
                            {
                                ShippingName = contactinfo.SendName,
                                ShippingMobile = contactinfo.SendMobile,
                                ShippingAddress = contactinfo.SendAddress,
                                ShippingLat = contactinfo.SendLatSize.GetValueOrDefault(),
                                ShippingLng = contactinfo.SendLngSize.GetValueOrDefault(),
                                ReceivingName = contactinfo.ReceiverName,
                                ReceivingMobile = contactinfo.ReceiverMobile,
                                ReceivingAddress = contactinfo.ReceiverAddress,
                                ReceivingLat = contactinfo.ReceiverLatSize.GetValueOrDefault(),
                                ReceivingLng = contactinfo.ReceiverLngSize.GetValueOrDefault(),
                            },
                            OrderFeeEtoList = new List<OrderFeeEto>
                            {
                                new OrderFeeEto
                                {
                                    // The single freight fee line is always assigned to payment
                                    // party 乐达 and carries the quoted amount, even when that
                                    // amount is zero.
                                    FeeTypeId = (byte)FeeTypeEnum.运费,
                                    Amount = amount,
                                    PaymentPartyId=(byte)PaymentPartyDefine.乐达,
                                }
                            },
                            TransferInput = new TransferEto
                            {
                                FinanceStatusId = (byte)TransferFinanceStatusEnum.未推送,
                                TotalWeight = weight,
                                Freight = amount,
                                PrintCode = customer.CustomerCode.Substring(2),
                            },
                        };
                        var so = new OrderItemEto();
                        // The item's names come from the Base_Dictionary entry with Type 154 and
                        // Value 13; when no such entry exists, the item is sent with only quantity
                        // 1.
                        var product = erp.Base_Dictionary.FirstOrDefault(p => p.Type == 154 && p.Value == 13);
                        if (product != null)
                        {
                            so.ProductName = product.KHName;
                            so.ProductCnName = product.CnName;
                            so.ProductEnName = product.EnName;
                        }
                        so.Quantity = 1;
                        createExpressPackageEto.OrderItems = new List<OrderItemEto>
                        {
                            so
                        };
                        // One message is added per order, so a batch of three flash-delivery
                        // orders yields three messages.
                        createExpressPackageEtoList.Add(createExpressPackageEto);
                    }
                    if (input.DeliveryServiceTypeId == (byte)DeliveryServiceTypeDefine.专递柜)
                    {
                        // 专递柜 resolves the boxes and the sending warehouse the same way as the 闪送
                        // branch: through the order's items and the first box found.
                        var boxItems = erp.TransnationalExpressOrderItems.Where(x => x.TransnationalId == tran.TransnationalId).ToList();
                        List<long?> boxIds = boxItems.Select(x => (long?)x.BoxId).Distinct().ToList();
                        var boxes = erp.StockOutBoxes.Where(x => boxIds.Contains(x.BoxId)).ToList();
                        int wareId = boxes.FirstOrDefault().WarehouseId;
                        // isPerfectWarehouse is true only for the two warehouse types that 闪送 also
                        // accepts; for any other type no service type or freight is worked out,
                        // and the order keeps only the address and pickup changes.
                        bool isPerfectWarehouse = false;
                        byte? serviceTypeId = null;//==1表示转仓，==2表示转第三方仓，==3表示转第三方
                        using (var passport = new PassportEntities())
                        {
                            var wareHouseOne = passport.Warehouses.FirstOrDefault(p => p.WarehouseId == wareId);
                            if (wareHouseOne.WarehouseTypeId == (int)WarehouseTypeDefine.柬埔寨主要国际物流仓 || wareHouseOne.WarehouseTypeId == (int)WarehouseTypeDefine.临时代发货)
                            {
                                isPerfectWarehouse = true;
                            }
                        }
                        // Running total of the abroad freight owed for this order's boxes; it
                        // starts at zero for every order.
                        decimal needCustomerPayAbroadFreight = decimal.Zero;
                        if (isPerfectWarehouse)
                        {
                            int? wareHouseId1 = null;
                            bool? isThirdParty = null;
                            // This is the per-order value, so it is null when the order already
                            // sits in the requested warehouse.
                            if (input.WarehouseId != null)
                            {
                                wareHouseId1 = input.WarehouseId.Value;
                                using (var passport = new PassportEntities())
                                {
                                    // An unknown target warehouse leaves serviceTypeId null, while
                                    // wareHouseId1 is still passed to the per-box freight quote.
                                    var wareHouse2 = passport.Warehouses.FirstOrDefault(p => p.WarehouseId == input.WarehouseId.Value);
                                    if (wareHouse2 != null)
                                    {
                                        // A target of one of the two listed types counts as 转仓;
                                        // any other type becomes 转第三方仓.
                                        if (wareHouse2.WarehouseTypeId == (int)WarehouseTypeDefine.柬埔寨主要国际物流仓 || wareHouse2.WarehouseTypeId == (int)WarehouseTypeDefine.临时代发货)
                                        {
                                            serviceTypeId = (byte)ServiceTypeDefine.转仓;
                                        }
                                        else
                                        {
                                            serviceTypeId = (byte)ServiceTypeDefine.转第三方仓;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // With no target warehouse, only IsThirdParty true sets 转第三方;
                                // false still passes isThirdParty to the freight quote but sets no
                                // service type.
                                if (input.IsThirdParty != null)
                                {
                                    isThirdParty = input.IsThirdParty.Value;
                                    if (input.IsThirdParty.Value == true)
                                    {
                                        if (input.WarehouseId != null)
                                        {
                                            throw new Exception("数据异常,不能同时设置转仓和转第三方");
                                        }
                                        serviceTypeId = (byte)ServiceTypeDefine.转第三方;
                                    }
                                }
                            }
                            foreach (var box in boxes)
                            {
                                // A box whose serial number has a StockOutBoxExtends row with
                                // IsSpecBox true is charged from its abroad volume even when no
                                // transfer was chosen: volume 0.5 gives 0.5 * 4.0 = 2.0, which
                                // AmountCurrencyConvert.UnitPrice converts using the customer's
                                // default currency before it is added.
                                if (erp.StockOutBoxExtends.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.IsSpecBox == true) != null)
                                {
                                    //直接轮询直接计算国际运费，
                                    needCustomerPayAbroadFreight = needCustomerPayAbroadFreight + AmountCurrencyConvert.UnitPrice(box.AbroadBoxVolume.Value * 4.0m, customer.DefaultCurrencyCode);
                                }
                                else
                                {
                                    // Other boxes are quoted only when a target warehouse or a
                                    // third-party choice is present; with neither, they add
                                    // nothing to the total.
                                    if (input.WarehouseId == null && input.IsThirdParty == null)
                                    {
                                        continue;
                                    }
                                    // Each box is quoted separately by its id, with the resolved
                                    // target warehouse and third-party flag, and the quoted Amount
                                    // is added to the total.
                                    var feeInfo = GetGetDeliveryOrderExpectFreightByBoxIds(customer.CustomerId, wareHouseId1, isThirdParty, box.BoxId.ToString(), input.Language);
                                    needCustomerPayAbroadFreight = needCustomerPayAbroadFreight + feeInfo.Amount;
                                }
                            }
                        }
                        // ServiceTypeId is overwritten only when a service type was decided;
                        // otherwise the order keeps its current value.
                        if (serviceTypeId != null)
                        {
                            tran.ServiceTypeId = serviceTypeId;
                        }
                        // Status 10 is already guaranteed by the earlier check, so any positive
                        // freight moves the order to status 5, stores the amount, and adds the
                        // order to the list for CutDeliverExpressNew.
                        if (needCustomerPayAbroadFreight > decimal.Zero && tran.StatuId == 10)
                        {
                            tran.StatuId = 5;
                            tran.ShouldCustomerAbroadFreight = needCustomerPayAbroadFreight;
                            tranNationalToCash.Add(tran);
                        }
                    }
                }
                // If any order owes abroad freight, the shared context and those orders go to
                // CutDeliverExpressNew, and this method returns without reaching its own
                // SaveChanges or the publishing below.
                if (tranNationalToCash.Count > 0)
                {
                    CutDeliverExpressNew(erp, tranNationalToCash, input.Language, customer_id);
                    return;
                }
                // Publishing happens only after SaveChanges reports written rows, so messages
                // never describe unsaved expresses.
                if (erp.SaveChanges() > 0)
                {
                    try
                    {
                        if (createExpressPackageEtoList != null && createExpressPackageEtoList.Count > 0)
                        {
                            // The routing key suffix comes from the RabbitMQDefaultBatch app
                            // setting and falls back to the literal batch value when that setting
                            // is missing.
                            var defaultCPBatch = System.Configuration.ConfigurationManager.AppSettings["RabbitMQDefaultBatch"] ?? "250519";
                            foreach (var createExpressPackageEto in createExpressPackageEtoList)
                            {
                                // Messages without an OrderNo are skipped; OrderNo is the order
                                // number carried through the express.
                                if (!string.IsNullOrEmpty(createExpressPackageEto.OrderNo))
                                {
                                    // A producer is built for each message on the direct exchange
                                    // Loda.DeliverOrder.Exchange, and each message body is the
                                    // JSON-serialized CreateExpressPackageEto.
                                    var producer = new Loda.Framework.Rabbit.RabbitProducerBuilder()
                                       .SetExchange("Loda.DeliverOrder.Exchange", "direct", false)
                                       .SetRoutingKey("DeliverOrder.CreateOrder" + defaultCPBatch)
                                       .Build();
                                    producer.PublishMessage(JsonConvert.SerializeObject(createExpressPackageEto), 0);
                                    ServerSide.Instance.Info($"国际转闪送单：{createExpressPackageEto.OrderNo}，推送创建订单信息进入队列");
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Publishing failures are logged and swallowed because the data is already
                        // saved; a failure leaves the loop, so later messages in the list are not
                        // sent.
                        ServerSide.Instance.Info("推送消息队列失败,原因：" + ex.Message);
                    }
                }
                else
                {
                    // Reached only when SaveChanges reports that no rows were written; the error
                    // is coded and in the request's language.
                    throw new MellatecException(300, (int)ErrorCodeDefine4812.数据保存失败, ErrorPointDefine.PORTAL, input.Language, new object[0]);
                }
            }
        }
    }
}
