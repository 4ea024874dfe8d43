/*
 * Turns a customer's outbound boxes into cross-border delivery orders. CreateTransportPackageByNew
 * may make several orders, one for each group of boxes with the same warehouse, package type and
 * storage. CreateTransportPackageByAddress makes a single order for one receive address. Both
 * methods open one writing Db context and check the customer and every requested box: the box must
 * not be stocked out, its freight must be paid when required, and it must not already sit on a
 * non-cancelled delivery order. They then mark each accepted box as verified by the customer, add
 * the new order and item rows, and commit everything with one SaveChanges at the end. Business
 * errors pass through as MellatecException; any other exception is logged and replaced by a
 * generic creation failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec;
using Mellatec.Data.SqlClient;
using Mellatec.Api.Domain;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Utilities.Helpers;
using Mellatec.Trace;
using Mellatec.Data;
using Mellatec.Api;
using Newtonsoft.Json;
using Loda.Framework.Rabbit;
using System.Web.Configuration;
using DeletionState = Mellatec.Api.DeletionStateCode;
using CalculateFreightType = PelbeRex.Data.Common.Enums.CalculateFreightType;
using TransportExpressStatu = Mellatec.Api.Enums.TransnationalExpressOrderStatu;

namespace PelbeRex.OrdersApi.Core
{
    public partial class DeliveryExpressManage
    {
        /// <summary>
        /// 生成配送单
        /// </summary>
        /// <param name="request">请求参数</param>
        /// <param name="customer_id">用户ID</param>
        public TransportPackageAddResponse CreateTransportPackageByNew(CreateDeliveryExpressRequest request, long customer_id)
        {
            // No field of the response is set here, so success is signalled only by no exception
            // being thrown.
            var response = new TransportPackageAddResponse();

            try
            {
                #region 初始化数据

                // Every lookup, box update and new row goes through this one context, so nothing
                // is written until SaveChanges; a throw anywhere before it leaves the box
                // verification marks and the new orders unsaved.
                using (var data = new Db(Db.Location.Writing))
                {
                    var customerInfo = data.Customers.FirstOrDefault(p => p.CustomerId == customer_id);
                    if (customerInfo == null)
                    {
                        // An unknown customer id is reported with the id itself passed as a
                        // message argument.
                        throw new MellatecException((int)CommonErrorCode.ParameterFormatException, 144, 1, request.Language, customer_id);
                    }

                    //如果体积重数量等于0则代表没有箱子,
                    if (request.BoxList.Count() == 0)
                    {
                        // An empty BoxList stops here. Past this check deliveryList below always
                        // gets at least one group, since each box either throws or adds or matches
                        // a group.
                        throw new MellatecException((int)CommonErrorCode.SystemException, 177, 59, request.Language);
                    }

                    //目的地址
                    long? districtId = null;
                    // For branch self-pickup these destination fields stay empty and districtId
                    // stays null; they are filled from each group's warehouse inside the order
                    // loop instead.
                    string desAddress = string.Empty;
                    string ReceiverName = string.Empty, Mobile = string.Empty;

                    Guid? AddressUniqueId = null;
                    string LatSize = string.Empty, LngSize = string.Empty;
                    string CityName = string.Empty, DistrictName = string.Empty;
                    #region 如果选择的是配送

                    // Any TypeId other than BranchSelf is a delivery to the customer's own
                    // address, which must belong to this customer and carry both coordinates.
                    if (request.TypeId != (int)SupportAreaType.BranchSelf)
                    {
                        //验证地址
                        if (request.AddressId == null)
                        {
                            throw new MellatecException((int)CommonErrorCode.ParameterFormatException, 177, 67, request.Language);
                        }
                        // Filtering on CustomerId as well as AddressId makes another customer's
                        // address id fail with the same error as a missing one.
                        var address = data.CustomerReceiveAddresses.FirstOrDefault(p => p.AddressId == request.AddressId.Value && p.CustomerId == customer_id);
                        if (address == null)
                        {
                            throw new MellatecException((int)CommonErrorCode.ParameterFormatException, 177, 67, request.Language);
                        }

                        // The coordinates are copied onto every order created below, so an address
                        // without them is refused before any box is touched.
                        if (string.IsNullOrEmpty(address.LatSize) || string.IsNullOrEmpty(address.LngSize))
                        {
                            throw new MellatecException((int)CommonErrorCode.SystemException, 255, 183, request.Language);
                        }

                        districtId = address.DistrictId;
                        desAddress = address.Address;
                        ReceiverName = address.ReceiverName;
                        AddressUniqueId = address.UniqueId;
                        LatSize = address.LatSize;
                        LngSize = address.LngSize;
                        Mobile = address.Mobile;


                        // A null or empty city or district name leaves the field as string.Empty,
                        // so the orders never get null there.
                        if (!string.IsNullOrEmpty(address.CityName))
                        {
                            CityName = address.CityName;
                        }
                        if (!string.IsNullOrEmpty(address.DistrictName))
                        {
                            DistrictName = address.DistrictName;
                        }
                    }
                    #endregion

                    // Holds one entry per distinct (WarehouseId, PackageTypeId, StorageId) triple,
                    // and each entry becomes one delivery order.
                    List<DeliveryOrderDomin> deliveryList = new List<DeliveryOrderDomin>();

                    #region 提货单检查

                    foreach (TransportBox box in request.BoxList)
                    {
                        // The box must carry this customer's code and have no target warehouse; a
                        // box id of another customer fails as not found.
                        var tranBox = data.StockOutBoxes.FirstOrDefault(p => p.BoxId == box.BoxId && p.CustomerCode == customerInfo.CustomerCode && p.TargetWarehouseId == null);
                        if (tranBox == null)
                        {
                            throw new MellatecException((int)CommonErrorCode.ParameterFormatException, 177, 60, request.Language);
                        }

                        // A box that has already been stocked out cannot be delivered again.
                        if (tranBox.StockOutOn != null)
                        {
                            throw new MellatecException((int)CommonErrorCode.ParameterFormatException, 177, 61, request.Language);
                        }

                        // Boxes flagged as needing freight are accepted only after PayFreightOn is
                        // set.
                        if (tranBox.IsNeedPayFreight == true)
                        {
                            if (tranBox.PayFreightOn == null)
                            {
                                throw new MellatecException((int)CommonErrorCode.ParameterFormatException, 177, 62, request.Language);
                            }
                        }

                        //检查是否已经生成需要的订单
                        if (data.TransnationalExpressOrderItems.FirstOrDefault(p => p.BoxId == tranBox.BoxId && p.TransnationalExpressOrder.StatuId != (byte)TransportExpressStatu.Cancel) != null)
                        {
                            // Raised when the box already sits on an order whose status is
                            // anything but Cancel, so cancelling an order frees its boxes for a
                            // new one.
                            throw new MellatecException((int)CommonErrorCode.ParameterFormatException, 177, 63, request.Language);
                        }

                        // The box's freight calculation type picks the package type: Billing maps
                        // to perpignanpackag, BillingBySea to netherland, and every other type to
                        // common.
                        byte PackageTypeId = (byte)PelbeRexPackageTypeList.common;
                        if (tranBox.CalculateFreightTypeId == (int)CalculateFreightType.Billing)
                        {
                            PackageTypeId = (byte)PelbeRexPackageTypeList.perpignanpackag;
                        }
                        else if (tranBox.CalculateFreightTypeId == (int)CalculateFreightType.BillingBySea)
                        {
                            PackageTypeId = (byte)PelbeRexPackageTypeList.netherland;
                        }

                        // A null storage is grouped as 0, so boxes without storage that share a
                        // warehouse and package type share one order.
                        long storageId = 0;
                        if (tranBox.StorageId != null)
                        {
                            storageId = tranBox.StorageId.Value;
                        }
                        #region 生成配送单

                        // Example: three boxes in one warehouse and storage with package types
                        // common, common and netherland give two groups, because the first two
                        // share the triple.
                        if (deliveryList.FirstOrDefault(p => p.WarehouseId == tranBox.WarehouseId && p.PackageTypeId == PackageTypeId && p.StorageId == storageId) == null)
                        {
                            var dev = new DeliveryOrderDomin();
                            dev.WarehouseId = tranBox.WarehouseId;
                            dev.PackageTypeId = PackageTypeId;
                            dev.StorageId = storageId;

                            deliveryList.Add(dev);
                        }

                        #endregion

                        // These marks are set on the tracked box entity and are saved together
                        // with the orders at the end.
                        tranBox.VerificationById = customer_id;
                        tranBox.VerificationByName = customerInfo.CustomerName;
                        tranBox.VerificationOn = DateTime.Now;
                    }

                    #endregion

                    //生成订单
                    byte pickUpTypeId = (byte)PickUp.DirectDelivery;
                    // The default status is WaitPack. An IsPackagePay app setting equal to "0"
                    // switches delivery orders to WaitPay before any order is made.
                    byte orderStatusId = (byte)TransportExpressStatu.WaitPack;
                    if (WebConfigurationManager.AppSettings["IsPackagePay"] == "0")
                    {
                        orderStatusId = (byte)TransportExpressStatu.WaitPay;
                    }


                    if (deliveryList.Count() > 0)
                    {

                        foreach (var dev in deliveryList)
                        {
                            // Company 4 and the "OrderNoPei" sequence are the delivery defaults;
                            // self-pickup overrides them for each group.
                            int company = 4;
                            string orderTypeCode = "OrderNoPei";
                            // For self-pickup the destination is the group's own warehouse and the
                            // receiver is the customer. The status is always WaitPay, whatever the
                            // IsPackagePay setting says.
                            if (request.TypeId == (int)SupportAreaType.BranchSelf)
                            {
                                orderTypeCode = "OrderNoZi";

                                var wh = data.Warehouses.FirstOrDefault(p => p.WarehouseId == dev.WarehouseId);
                                districtId = wh.DistrictId;
                                desAddress = wh.Address;
                                ReceiverName = customerInfo.CustomerName;
                                Mobile = customerInfo.Mobile;
                                company = 10;
                                pickUpTypeId = (byte)PickUp.TakeAway;
                                orderStatusId = (byte)TransportExpressStatu.WaitPay;

                            }
                            // Each group draws its own number from the sequence named by
                            // orderTypeCode, and that number is stored as both OrderNo and
                            // ExpressNo.
                            string orderNo = DB.GetSequenceNo<string>("TransnationalExpressOrders", orderTypeCode);
                            // TransnationalId is set on the client from RandomHelper, so the item
                            // rows below can copy it before anything is saved.
                            var expressOrder = new TransnationalExpressOrder()
                            {
                                TransnationalId = RandomHelper.GetRandomNumber(),
                                OrderNo = orderNo,
                                WarehouseId = dev.WarehouseId,
                                CustomerCode = customerInfo.CustomerCode,
                                DistrictId = districtId.Value,
                                Address = desAddress,
                                CompanyId = company,
                                StatuId = orderStatusId,
                                PackageTypeId = dev.PackageTypeId,
                                LatSize = LatSize,
                                LngSize = LngSize,
                                AddressUniqueId = AddressUniqueId,
                                CityName = CityName,
                                DistrictName = DistrictName,
                                ExpressNo = orderNo,
                                ReceiverName = ReceiverName,
                                Mobile = Mobile,
                                CreatedOn = DateTime.Now,
                                CreatedById = customerInfo.CustomerId,
                                CreatedByName = customerInfo.CustomerName,
                                ModifiedOn = DateTime.Now,
                                ModifiedById = customerInfo.CustomerId,
                                ModifiedByName = customerInfo.CustomerName,
                                DeletionStateCode = (byte)DeletionState.Normal,
                                UniqueId = Guid.NewGuid(),
                                IsQuavaTor = false,
                                PickUpTypeId = pickUpTypeId,
                                RandomCode = GetRandomByDevliery(),
                                StorageId = dev.StorageId
                            };
                            data.TransnationalExpressOrders.AddObject(expressOrder);



                            // Only when TypeId is 1, and only when the group's warehouse has an
                            // owning customer, a push-message task about the new order is queued
                            // and linked to that owner.
                            if (request.TypeId == 1)
                            {
                                var CustomerWare = data.OwnerCustomer2NetworkWarehouse.FirstOrDefault(p => p.WarehouseId == dev.WarehouseId);
                                if (CustomerWare != null)
                                {
                                    // BussinessId ties the task to the order's UniqueId, and the
                                    // Customer2PushMessage row below links the task to the
                                    // warehouse owner; a null OwnerCustomerId becomes 0.
                                    var sendMessage = new MessagePushTask();
                                    sendMessage.UniqueId = Guid.NewGuid();
                                    sendMessage.TaskTypeId = (byte)PelbeRexMessageTaskTypeList.OrderCreate;
                                    sendMessage.BussinessId = expressOrder.UniqueId;
                                    sendMessage.NoticeTypeId = (byte)GxMessageNoticeTypeList.NeedPush;
                                    sendMessage.IsRun = false;
                                    sendMessage.WebsiteId = 9;
                                    sendMessage.CreatedOn = DateTime.Now;
                                    sendMessage.IsDesCustomer = false;
                                    sendMessage.CreatedBy = 0;
                                    sendMessage.CreatedByName = "系统";
                                    sendMessage.IsDesCustomer = true;


                                    data.MessagePushTasks.AddObject(sendMessage);

                                    var customerMessage = new Customer2PushMessage();
                                    customerMessage.UniqueId = Guid.NewGuid();
                                    customerMessage.TaskId = sendMessage.UniqueId;
                                    customerMessage.CustomerId = CustomerWare.OwnerCustomerId.GetValueOrDefault();

                                    data.Customer2PushMessage.AddObject(customerMessage);
                                }
                            }

                            #region 生成订单或者订单ITEM
                            // Collects the unpaid prepaid freight of this group's boxes; it is
                            // summed below only when TypeId is 1.
                            decimal preAmount = 0;
                            // Every requested box is tested against every group, and a box gets an
                            // item row only in the group whose warehouse, storage and freight-type
                            // filter it matches.
                            foreach (TransportBox box in request.BoxList)
                            {
                                long? boxId = null;
                                string boxSerialNo = string.Empty;
                                // PackageTypeId 1 takes only boxes with CalculateFreightTypeId 1.
                                // Other package types take the remaining boxes, split on
                                // CalculateFreightTypeId 40 according to whether the package type
                                // is 10.
                                if (dev.PackageTypeId == 1)
                                {
                                    var tranBox = data.StockOutBoxes.FirstOrDefault(p => p.BoxId == box.BoxId && p.WarehouseId == dev.WarehouseId && p.StorageId == dev.StorageId && p.CalculateFreightTypeId == 1);
                                    if (tranBox == null)
                                    {
                                        continue;
                                    }
                                    boxId = tranBox.BoxId;
                                    boxSerialNo = tranBox.BoxSerialNo;
                                }
                                else
                                {
                                    var tranBox = data.StockOutBoxes.FirstOrDefault(p => p.BoxId == box.BoxId && p.WarehouseId == dev.WarehouseId && p.StorageId == dev.StorageId && p.CalculateFreightTypeId != 1 && (dev.PackageTypeId == 10 ? p.CalculateFreightTypeId == 40 : p.CalculateFreightTypeId != 40));
                                    if (tranBox == null)
                                    {
                                        continue;
                                    }
                                    boxId = tranBox.BoxId;
                                    boxSerialNo = tranBox.BoxSerialNo;
                                }

                                // Boxes that matched no query were already skipped by continue, so
                                // this test only rejects a null or zero id.
                                if (boxId != null && boxId != 0)
                                {
                                    //处理预付费     利用预付费判断客户选择的是否是只有预付费订单                                    
                                    if (request.TypeId == 1)
                                    {
                                        // Only freight rows with the same box serial number and no
                                        // PayFreightOn count. For example, unpaid rows of 12.5 and
                                        // 7.5 on two of the group's boxes give preAmount 20.
                                        var boxFright = data.TransnationalOrder2BoxFreights.FirstOrDefault(p => p.BoxSerialNo == boxSerialNo && p.PayFreightOn == null);
                                        if (boxFright != null)
                                        {
                                            preAmount += boxFright.Amount;
                                        }
                                    }

                                    var expressOrderItem = new TransnationalExpressOrderItem()
                                    {
                                        TransnationalId = expressOrder.TransnationalId,
                                        BoxId = boxId.Value,
                                        DeletionStateCode = (byte)DeletionState.Normal,
                                        UniqueId = Guid.NewGuid()
                                    };
                                    data.TransnationalExpressOrderItems.AddObject(expressOrderItem);
                                }
                            }
                            #endregion

                            #region 处理预付费
                            // Any unpaid prepaid freight replaces the status chosen earlier with
                            // WaitPayFreight and records the sum as ShouldCustomerAbroadFreight.
                            if (preAmount > 0)
                            {
                                expressOrder.ShouldCustomerAbroadFreight = preAmount;
                                expressOrder.StatuId = (byte)TransportExpressStatu.WaitPayFreight;
                            }
                            #endregion

                        }
                    }
                    else
                    {
                        throw new MellatecException((int)CommonErrorCode.ParameterFormatException, 177, 68, request.Language);
                    }

                    // Commits the orders, items and push tasks of all groups, together with the
                    // box verification marks, in one call.
                    data.SaveChanges();
                }
                #endregion
            }
            catch (MellatecException ye)
            {
                // Business errors keep their own code and message.
                throw ye;
            }
            catch (Exception ex)
            {
                // Any other failure, such as a database error, is logged with the customer id and
                // reaches the caller as error 69 of group 177.
                Mellatec.Trace.ServerSide.Instance.Info(string.Format("客户：{0} 录入配送服务失败，失败原因：{1}", customer_id, ex.Message), ex);
                throw new MellatecException((int)CommonErrorCode.ParameterFormatException, 177, 69, request.Language);
            }

            return response;
        }


        /// <summary>
        /// 获取随机配送码
        /// </summary>
        /// <returns></returns>
        private string GetRandomByDevliery()
        {
            // Seeding from the first four bytes of a new Guid keeps two calls made at the same
            // moment from sharing a time-based seed, which would give them the same code.
            Random random = new Random(BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0));
            // The upper bound of Next is exclusive, so codes run from 100000 to 999998 and always
            // have six digits.
            return random.Next(100000, 999999).ToString();
        }





        /// <summary>
        /// 生成配送单
        /// </summary>
        /// <param name="request">请求参数</param>
        /// <param name="customer_id">用户ID</param>
        public TransportPackageAddResponse CreateTransportPackageByAddress(CreateDeliveryExpressRequest request, long customer_id)
        {
            // This method makes exactly one order for all boxes, never reads TypeId, and requires
            // each box's verification code to match.
            var response = new TransportPackageAddResponse();

            try
            {
                #region 初始化数据

                using (var data = new Db(Db.Location.Writing))
                {
                    var customerInfo = data.Customers.FirstOrDefault(p => p.CustomerId == customer_id);
                    if (customerInfo == null)
                    {
                        throw new MellatecException((int)CommonErrorCode.ParameterFormatException, 144, 1, request.Language, customer_id);
                    }

                    //如果体积重数量等于0则代表没有箱子,
                    if (request.BoxList.Count() == 0)
                    {
                        throw new MellatecException((int)CommonErrorCode.SystemException, 177, 59, request.Language);
                    }

                    // Thrown as a plain Exception, so the catch at the end logs it and the caller
                    // receives error 69 instead of this text.
                    if (!request.AddressId.HasValue)
                    {
                        throw new Exception("请选择地址");
                    }

                    int? WarehouseId = null;
                    // Only an address of this customer is accepted, and no coordinate check is
                    // made here.
                    var address = data.CustomerReceiveAddresses.FirstOrDefault(p => p.AddressId == request.AddressId.Value && p.CustomerId == customer_id);
                    if (address == null)
                    {
                        throw new MellatecException((int)CommonErrorCode.ParameterFormatException, 177, 67, request.Language);
                    }

                    #region 录入快递派送信息
                    // Draws from the "OrderNo" sequence, and the same number is again stored as
                    // ExpressNo.
                    string orderNo = DB.GetSequenceNo<string>("TransnationalExpressOrders", "OrderNo");
                    // WarehouseId is left unset here and is filled from the first box after the
                    // loop; this order gets no pickup code, coordinates or storage.
                    var expressOrder = new TransnationalExpressOrder()
                    {
                        OrderNo = orderNo,
                        CustomerCode = customerInfo.CustomerCode,
                        DistrictId = address.DistrictId,
                        Address = address.Address,
                        CompanyId = 4,
                        StatuId = (byte)TransportExpressStatu.WaitPack,
                        ExpressNo = orderNo,
                        ReceiverName = address.ReceiverName,
                        Mobile = address.Mobile,
                        CreatedOn = DateTime.Now,
                        CreatedById = customerInfo.CustomerId,
                        CreatedByName = customerInfo.CustomerName,
                        ModifiedOn = DateTime.Now,
                        ModifiedById = customerInfo.CustomerId,
                        ModifiedByName = customerInfo.CustomerName,
                        DeletionStateCode = (byte)DeletionState.Normal,
                        UniqueId = Guid.NewGuid(),
                        IsQuavaTor = false,
                    };

                    data.TransnationalExpressOrders.AddObject(expressOrder);
                    #endregion

                    foreach (TransportBox box in request.BoxList)
                    {
                        var tranBox = data.StockOutBoxes.FirstOrDefault(p => p.BoxId == box.BoxId && p.TargetWarehouseId == null);
                        if (tranBox == null)
                        {
                            throw new MellatecException((int)CommonErrorCode.ParameterFormatException, 177, 60, request.Language);
                        }

                        if (tranBox.StockOutOn != null)
                        {
                            throw new MellatecException((int)CommonErrorCode.ParameterFormatException, 177, 61, request.Language);
                        }

                        if (tranBox.IsNeedPayFreight == true)
                        {
                            if (tranBox.PayFreightOn == null)
                            {
                                throw new MellatecException((int)CommonErrorCode.ParameterFormatException, 177, 62, request.Language);
                            }
                        }

                        //检查是否已经生成需要的订单
                        if (data.TransnationalExpressOrderItems.FirstOrDefault(p => p.BoxId == tranBox.BoxId && p.TransnationalExpressOrder.StatuId != (byte)TransportExpressStatu.Cancel) != null)
                        {
                            throw new MellatecException((int)CommonErrorCode.ParameterFormatException, 177, 63, request.Language);
                        }

                        // A box that already has VerificationOn set is refused, so this method
                        // cannot verify the same box twice.
                        if (tranBox.VerificationOn != null)
                        {
                            throw new MellatecException((int)CommonErrorCode.ParameterFormatException, 177, 64, request.Language);
                        }

                        // The code the customer sent for the box must equal the stored one. A
                        // mismatch is first logged with the box serial number, and a failure of
                        // that logging is swallowed so the intended error still reaches the
                        // caller.
                        if (tranBox.VerificationCode != box.VerificationCode)
                        {
                            try { Mellatec.Trace.ServerSide.Instance.Info(string.Format("箱子号：{0},客户输入的提货码与系统的提货码不一致", tranBox.BoxSerialNo)); }
                            catch (Exception) { }
                            throw new MellatecException((int)CommonErrorCode.ParameterFormatException, 177, 65, request.Language, tranBox.BoxSerialNo);
                        }

                        // Every accepted box is marked verified, even when the branch below adds
                        // no item row for it.
                        tranBox.VerificationById = customer_id;
                        tranBox.VerificationByName = customerInfo.CustomerName;
                        tranBox.VerificationOn = DateTime.Now;
                        // The order takes the warehouse of the first box; boxes from other
                        // warehouses are still added to this same order.
                        if (!WarehouseId.HasValue)
                        {
                            WarehouseId = tranBox.WarehouseId;
                        }

                        #region 目的地流程处理
                        // For these four freight types the box is linked only when all of this
                        // holds: a sibling box with the same serial number and a target warehouse
                        // exists, that sibling has a stock-in order, and a transport package
                        // carries that stock-in's express number. If any step finds nothing, no
                        // item is added.
                        if (tranBox.CalculateFreightTypeId == (byte)CalculateFreightType.BillingByChina ||
                            tranBox.CalculateFreightTypeId == (byte)CalculateFreightType.BillingByAbroadTransshipment ||
                            tranBox.CalculateFreightTypeId == (byte)CalculateFreightType.BillingByAbroad || tranBox.CalculateFreightTypeId == (byte)CalculateFreightType.BillingByAbroadStore)
                        {
                            var transBox = data.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == tranBox.BoxSerialNo && p.TargetWarehouseId != null && p.BoxId != tranBox.BoxId);
                            if (transBox != null)
                            {
                                var stockIn = data.StockInOrders.FirstOrDefault(p => p.BoxId == transBox.BoxId);
                                if (stockIn != null)
                                {
                                    var express = data.TransportPackages.FirstOrDefault(p => p.ExpressNo == stockIn.ExpressOrder.ExpressNo);
                                    if (express != null)
                                    {
                                        var expressOrderItem = new TransnationalExpressOrderItem()
                                        {
                                            TransnationalId = expressOrder.TransnationalId,
                                            BoxId = tranBox.BoxId,
                                            DeletionStateCode = (byte)DeletionState.Normal,
                                            UniqueId = Guid.NewGuid()
                                        };

                                        data.TransnationalExpressOrderItems.AddObject(expressOrderItem);
                                    }
                                }
                            }
                        }
                        else if (tranBox.CalculateFreightTypeId == (byte)CalculateFreightType.Billing || tranBox.CalculateFreightTypeId == (byte)CalculateFreightType.BillingByShip)
                        {
                            // For Billing and BillingByShip the box is linked only when its
                            // OrderNo names an existing customer order; any other freight type
                            // gets no item at all.
                            if (!string.IsNullOrEmpty(tranBox.OrderNo))
                            {
                                var transOrder = data.CustomerOrders.FirstOrDefault(p => p.OrderNo == tranBox.OrderNo);
                                if (transOrder != null)
                                {
                                    var expressOrderItem = new TransnationalExpressOrderItem()
                                    {
                                        TransnationalId = expressOrder.TransnationalId,
                                        BoxId = tranBox.BoxId,
                                        DeletionStateCode = (byte)DeletionState.Normal,
                                        UniqueId = Guid.NewGuid()
                                    };

                                    data.TransnationalExpressOrderItems.AddObject(expressOrderItem);
                                }
                            }
                        } 
                        #endregion
                    }

                    // Always has a value here, because BoxList is non-empty and each box either
                    // throws or sets it on the first pass.
                    expressOrder.WarehouseId = WarehouseId.Value;

                    // The order is saved even when no box produced an item row.
                    data.SaveChanges();
                }
                #endregion
            }
            catch (MellatecException ye)
            {
                throw ye;
            }
            catch (Exception ex)
            {
                Mellatec.Trace.ServerSide.Instance.Info(string.Format("客户：{0} 录入配送服务失败，失败原因：{1}", customer_id, ex.Message), ex);
                // As in the other method, non-business failures, including the missing-address
                // Exception, are logged and reported as error 69.
                throw new MellatecException((int)CommonErrorCode.ParameterFormatException, 177, 69, request.Language);
            }

            return response;
        }
    }
}
