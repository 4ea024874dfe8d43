/*
 * Creates a batch of merchant express orders in one database save, then queues the on-demand
 * (flash) ones for delivery. Each item is validated, given an origin and a target warehouse
 * according to its source, and turned into an order record plus extension, contact, trace, package
 * item, split-number and fee rows, all added to one shared context. Nothing is written until every
 * item has been built, so one bad item rejects the whole batch. After the save, the flash orders
 * gathered during the loop are published as JSON messages on a background task, and the response
 * lists each order's id and number. A rejection-sampling helper draws the six-digit verification
 * code stored on every order.
 */
using Mellatec.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlTypes;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using Mellatec.Api.Eto;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Utilities;
using Mellatec;
using Mellatec.Api.Enums;
using Newtonsoft.Json;
using Mellatec.Data;
using Mellatec.Trace;
using NPOI;
using Mellatec.Data.Comment.SqlClient;
using System.Transactions;
using Mellatec.Api.Response.Express;
using PelbeRex.BasicApi.BLL;
using System.Security.Cryptography;
using System.Net.Http;
using Mellatec.Api.Request.Express;
using Mellatec.Portal.Utils;
using PelbeRex.Wms.Core;
using Mellatec.Portal.ApiClient;
using Mellatec.Basic.Services;
using PelbeRex.Wms.Services;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using Mellatec.Messages;
using Loda.Framework.Rabbit;
using ErrorCodes = Mellatec.Api.Enums.ErrorCode;

namespace PelbeRex.OrdersApi.Core
{
    public partial class ExpressManage
    {
        #region 创建闪送订单
        /// <summary>
        /// 创建商户快递单
        /// </summary>
        /// <param name="custId"></param>
        /// <param name="custName"></param>
        /// <param name="valueList"></param>
        /// <returns></returns>
        /// <exception cref="MellatecException"></exception>
        public static BatchCreateExpressOrderResponse BatchCreateBussiessExpress(long custId, string custName,
            BatchCreateExpressOrderRequest valueList)
        {
            // Items is filled in the same order as the request's items, one entry per order built.
            // The caller only sees it if the single save succeeds.
            var response = new BatchCreateExpressOrderResponse
            {
                Items = new List<ItemsDto>()
            };

            try
            {
                // One timestamp is taken for the whole batch, so every record of every item shares
                // the same created, modified and notified time.
                DateTime nowTime = DateTime.Now;
                // Collects the queue messages for flash items only. They are published after the
                // save, never from inside the loop, so no message goes out for a batch that fails
                // to save.
                var etoList = new List<CreateExpressPackageEto>();
                // All records of all items go into this one context, and the context is also
                // passed to the fee helpers below, so the batch is written by one SaveChanges at
                // the end.
                using (ErpEntities context = new ErpEntities())
                {
                    // A null Items throws at once. An empty Items builds nothing, SaveChanges then
                    // affects zero rows, and the method reports it as a failed update.
                    foreach (var value in valueList.Items)
                    {
                        // The item's own language wins over the batch language for error messages.
                        var language = !string.IsNullOrEmpty(value.Language) ? value.Language : valueList.Language;
                        // Both mobiles are checked for every source before any branch-specific
                        // rule, so a missing mobile fails even a warehouse-to-warehouse item.
                        if (string.IsNullOrEmpty(value.SendMobile))
                            throw new MellatecException((int)ErrorCodes.ArgsRequired, (int)ModuleKinds.SaleService,
                                (int)ExpressResourseIds.SendMobileRequired, language);
                        if (string.IsNullOrEmpty(value.ReceiverMobile))
                            throw new MellatecException((int)ErrorCodes.ArgsRequired, (int)ModuleKinds.SaleService,
                                (int)ExpressResourseIds.ReceiverMobileRequired, language);
                        // Set only in the flash branch. It later decides whether a queue message
                        // is built for this item.
                        var isflash = false;
                        // The customer is read again for each item of the batch.
                        Customer customer = context.Customers.FirstOrDefault(p => p.CustomerId == custId);
                        // Both ids start null, and each source branch below has to fill them
                        // before the casts that follow the branches.
                        int? warehouseId = null;
                        int? targetWarehouseId = null;
                        // Nothing in this method assigns it again, so every order is stored with
                        // an empty Remark.
                        string packeterRemark = string.Empty;

                        //COD费用
                        if (value.CodAmount != null)
                        {
                            // COD is allowed only with an approved (status 2), normal COD service.
                            // The customer is assumed to exist here. Both limits are inclusive.
                            CustomerCodService? r = context.CustomerCodServices.FirstOrDefault(m =>
                                m.CustomerId == customer.CustomerId && m.ApplyStatu == 2 && m.IsNormal == true);
                            // A customer whose only COD rows are unapproved or not normal is
                            // refused here, even though the fee rate further down is read from any
                            // of their rows.
                            if (r == null)
                            {
                                throw new MellatecException("当前客户未开通Cod服务");
                            }

                            // Example: with MinCodAmount 1.00 and MaxCodAmount 500.00, a CodAmount
                            // of 500 passes, and 500.01 or 0.99 is refused with a message that
                            // ends "1.00~500.00".
                            if (value.CodAmount > r.MaxCodAmount || value.CodAmount < r.MinCodAmount)
                            {
                                throw new MellatecException("Cod的值的超出配置范围" + r.MinCodAmount.ToString("0.00") + "~" +
                                                       r.MaxCodAmount.ToString("0.00"));
                            }
                        }

                        //校验订单数据
                        if (value.PackageSourceId == (byte)ExpressSource.快递闪送) //4闪送
                        {
                            // Flash items need both coordinate pairs even when one end is a
                            // warehouse, because the queue message built later casts all four
                            // parsed coordinates to decimal.
                            isflash = true;
                            if (string.IsNullOrEmpty(value.SendLatSize) || string.IsNullOrEmpty(value.SendLngSize))
                            {
                                throw new MellatecException((int)ErrorCodes.ArgsRequired, (int)ModuleKinds.SaleService,
                                    (int)ExpressResourseIds.SendLatLngSizeRequired, language);
                            }

                            if (string.IsNullOrEmpty(value.ReceiverLatSize) ||
                                string.IsNullOrEmpty(value.ReceiverLngSize))
                            {
                                throw new MellatecException((int)ErrorCodes.ArgsRequired, (int)ModuleKinds.SaleService,
                                    (int)ExpressResourseIds.ReceiverLatLngSizeRequired, language);
                            }

                            // A missing weight is treated as 0.1 kg for the check only. The record
                            // keeps the original value.
                            decimal weight = value.Weight==null?0.1M: (decimal)value.Weight;//无重量默认0.1kg
                            // These four stay empty unless the send or pick mode below needs them,
                            // so the check receives coordinates only for the ends that are not
                            // warehouses.
                            string sendLatSize = string.Empty;
                            string sendLngSize = string.Empty;
                            string receiverLatSize = string.Empty;
                            string receiverLngSize = string.Empty;
                            //自送
                            if (value.ExpressModeId == 1)
                            {
                                // Self-send passes the sender's coordinates to the check instead
                                // of an origin warehouse id, so the check can match a warehouse
                                // for this point.
                                sendLatSize = value.SendLatSize;
                                sendLngSize = value.SendLngSize;
                            }
                            else
                            {
                                // Non-self-send needs a real origin warehouse, so both null and 0
                                // are rejected.
                                if (value.WarehouseId == null || value.WarehouseId == 0)
                                    throw new MellatecException((int)ErrorCodes.ArgsRequired, (int)ModuleKinds.SaleService,
                                        (int)ExpressResourseIds.WarehouseIdInvalid, language);

                                // The cast is safe here because null and 0 were refused on the
                                // line above.
                                warehouseId = (int)value.WarehouseId;
                            }

                            // A PickMethondId that is neither 1 nor 2 is treated like 2 here,
                            // since it takes the else branch and passes the receiver's
                            // coordinates.
                            if (value.PickMethondId == 1) //2:商户送、1:仓库送
                            {
                                // Warehouse delivery needs a target warehouse. Otherwise the
                                // receiver's coordinates are used instead.
                                if (value.TargetWarehouseId == null)
                                    throw new MellatecException((int)ErrorCodes.ArgsRequired, (int)ModuleKinds.SaleService,
                                        (int)ExpressResourseIds.TargetWarehouseIdInvalid, language);
                                // For warehouse delivery the receiver coordinates stay empty, so
                                // the check is given a target warehouse id instead of a point.
                                targetWarehouseId = (int)value.TargetWarehouseId;
                            }
                            else
                            {
                                receiverLatSize = value.ReceiverLatSize;
                                receiverLngSize = value.ReceiverLngSize;
                            }

                            //训证快递单
                            int? verifyResult = CheckFlashDeliveryPackageIsNormal(customer.FrontWebsiteId, warehouseId,
                                targetWarehouseId, weight, sendLatSize, sendLngSize, receiverLatSize, receiverLngSize,
                                language);

                            //如果是自送
                            if (value.ExpressModeId == 1)
                            {
                                //看匹配到的仓库是否为空
                                if (verifyResult != null)
                                {
                                    // For self-send, the origin is the warehouse matched by the
                                    // check. If nothing matched, it falls back to warehouse 6.
                                    warehouseId = (int)verifyResult;
                                }
                                else
                                {
                                    // When the check returns a value, that warehouse replaces any
                                    // origin; the check is called before this step, so it always
                                    // sees warehouseId as null for self-send.
                                    warehouseId = 6;
                                }
                            }

                            //取件方式
                            if (value.PickMethondId == 2)
                            {
                                // With merchant delivery, the parcel's target is the same
                                // warehouse as its origin.
                                targetWarehouseId = (int)warehouseId;
                            }
                        }
                        else if (value.SourceId == 1) // 仓到仓
                        {
                            // Unlike the flash branch, a WarehouseId of 0 is not refused here;
                            // only null is.
                            if (value.WarehouseId == null)
                                throw new MellatecException((int)ErrorCodes.ArgsRequired, (int)ModuleKinds.SaleService,
                                    (int)ExpressResourseIds.WarehouseIdInvalid, language);

                            if (value.TargetWarehouseId == null)
                                throw new MellatecException((int)ErrorCodes.ArgsRequired, (int)ModuleKinds.SaleService,
                                    (int)ExpressResourseIds.TargetWarehouseIdInvalid, language);
                            // Both ids are set before the transport-line check, so if the check
                            // throws, nothing from this item has been added to the context yet.
                            warehouseId = (int)value.WarehouseId;
                            targetWarehouseId = (int)value.TargetWarehouseId;
                            // Warehouse-to-warehouse requires a transport line between the two
                            // warehouses.
                            CheckExpressTransportLineIsExist((int)value.WarehouseId, (int)value.TargetWarehouseId,
                                language);
                        }
                        else
                        {
                            // All other sources go to fixed target 39. The origin is the website's
                            // native warehouse, if that website is found.
                            targetWarehouseId = 39;

                            // Receiver name and address are required only for this default branch;
                            // flash and warehouse-to-warehouse items may omit them.
                            if (string.IsNullOrEmpty(value.ReceiverName))
                                throw new MellatecException((int)ErrorCodes.ArgsRequired, (int)ModuleKinds.SaleService,
                                    (int)ExpressResourseIds.ReceiverNameRequired, language);
                            if (string.IsNullOrEmpty(value.ReceiverAddress))
                                throw new MellatecException((int)ErrorCodes.ArgsRequired, (int)ModuleKinds.SaleService,
                                    (int)ExpressResourseIds.ReceiverAddressRequired, language);

                            // The customer's website decides the origin. If no website row
                            // matches, warehouseId stays null and the cast after the branches
                            // throws.
                            FrontWebsite frontWebsiteInfo =
                                context.FrontWebsites.FirstOrDefault(p => p.WebsiteId == customer.FrontWebsiteId);
                            // NativeWarehouseId is assigned as read, so if it is null the item
                            // fails at the cast that follows the branches.
                            if (frontWebsiteInfo != null)
                                warehouseId = frontWebsiteInfo.NativeWarehouseId;
                        }

                        // Every branch above must have set both warehouse ids by this point. If
                        // either is still null, the cast throws and the whole batch is lost.
                        value.WarehouseId = (int)warehouseId;
                        // Writing the ids back onto the request item matters, because the order
                        // number and the order record below read them from value and not from the
                        // locals.
                        value.TargetWarehouseId = (int)targetWarehouseId;
                        //主表
                        var bizExpress = new BusinessExpress
                        {
                            ExpressId = Guid.NewGuid(),
                            CustomerId = custId,
                            CustomerName = custName,
                            ExpressNo =
                                GetExpressPackageOrderNo((int)value.WarehouseId!, value.PackageSourceId, language),
                            ExpressModeId = value.ExpressModeId,
                            ExpressStatuId = (byte)ExpressStatus.Created,
                            ExpressTranTypeId = value.FreightTypeId,
                            CreatedOn = nowTime,
                            ModifiedOn = nowTime,
                            CreatedByName = custName,
                            CreatedById = custId,
                            Weight = value.Weight,
                            CurrencyCode = customer.DefaultCurrencyCode,
                            PayTypeId = value.PayTypeId,
                            CustomerRemark = value.CustomerRemark,
                            WarehouseId = (int)value.WarehouseId,
                            TargetWarehouseId = (int)value.TargetWarehouseId,
                            SourceId = value.PackageSourceId,
                            Remark = packeterRemark,
                            VerificationCode = NextRandomInRange(100000, 999999).ToString(),
                            SynNotifiedOn = nowTime,
                            ExpressTypeId = value.ExpressTypeId,
                            ExpressSourceId = value.SourceId
                        };

                        #region 仓储拣货扫描寄件码

                        // Holds the first uploaded image URL for the queue message. It stays empty
                        // when no images are sent.
                        string pictureUrl = string.Empty;
                        // Each image name is turned into a storage URL and saved as a send-image
                        // row linked to this order, in the order the images were given.
                        if (value.ImageList != null && value.ImageList.Count() > 0)
                        {
                            AliYunBasicOssUploadFile myPic = new AliYunBasicOssUploadFile(CatalogType.OutboundImage);
                            foreach (var image in value.ImageList)
                            {
                                string remoteUrl = myPic.GetOssUrl(image);
                                context.Express2ImageInfos.AddObject(new Express2ImageInfos()
                                {
                                    UniqueId = Guid.NewGuid(),
                                    ExpressId = bizExpress.ExpressId,
                                    ImageUrl = remoteUrl,
                                    TypeId = (byte)ImageType.SENDIMAGE
                                });
                                // The first image becomes the product image in the queued message.
                                if (string.IsNullOrEmpty(pictureUrl))
                                {
                                    pictureUrl = remoteUrl;
                                }
                            }
                        }


                        #endregion

                        // The fee rate is taken from the customer's first COD service row,
                        // whatever its status. If the customer has none, it is 0.
                        decimal feeRate = context.CustomerCodServices.Where(x => x.CustomerId == bizExpress.CustomerId)
                            .Select(x => x.FeeRate).FirstOrDefault();
                        //详细
                        var expressExtend = new BusinessExpressExtend
                        {
                            UniqueId = Guid.NewGuid(),
                            ExpressId = bizExpress.ExpressId,
                            ExpectPickUpTime = value.ExpectPickupTime,
                            ExpectPickUpEndTime = value.ExpectPickupEndTime,
                            TranToolId = value.TranToolId,
                            Rate = value.Rate,
                            CreatedOn = nowTime,
                            ModifiedOn = nowTime,
                            CreatedByName = custName,
                            PickupMethodId = bizExpress.SourceId == (byte)ExpressSource.快递闪送 ? value.PickMethondId : 1, //电子面单，则只有商家送，仓库送
                            FeeRate = feeRate
                        };

                        #region 费用业务处理Start　

                        // Fee lines for the queue message. They are built alongside the finance
                        // rows, so the message carries the same COD and goods-fee amounts that
                        // were recorded.
                        var paymentPartyInfoEtoList = new List<OrderFeeEto>();
                        // The COD range and service were validated at the top of the loop, so by
                        // this point the amount is known to fall within the customer's limits.
                        if (value.CodAmount != null)
                        {
                            expressExtend.CodAmount = value.CodAmount;
                            // COD is always recorded in the customer's default currency, as is the
                            // goods fee below.
                            expressExtend.CodCurrencyCode = customer.DefaultCurrencyCode;
                            // The finance row receives both the goods amount, which may be null,
                            // and the COD amount.
                            CreatePackageItem2FinanceDetails(context, bizExpress.ExpressId, bizExpress.ExpressNo,
                                (byte)ExpressFeeTypeEnum.COD, value.GoodAmount, (decimal)expressExtend.CodAmount,
                                customer.DefaultCurrencyCode);
                            paymentPartyInfoEtoList.Add(new OrderFeeEto()
                            {
                                FeeTypeId = (byte)ExpressFeeTypeEnum.COD,
                                Amount = (decimal)expressExtend.CodAmount,
                                PaymentPartyId = (byte)PaymentParty.GXCN
                            });
                        }

                        // The extension is added after the COD fields are set on it, so they are
                        // part of what is saved.
                        context.BusinessExpressExtends.AddObject(expressExtend);

                        // A goods amount of 0 or less is ignored: no fee is computed and no
                        // GoodAmount is stored on the order.
                        if (value.GoodAmount != null && value.GoodAmount > 0) //增加货款的判断
                        {
                            bizExpress.GoodAmount = value.GoodAmount;
                            // Source 1 maps to method 5 and source 3 to method 10. Anything else
                            // maps to method 1.
                            byte TransportationMethodId = 0; //渠道单
                            // The choice is made on SourceId, not PackageSourceId. Example:
                            // SourceId 3 gives method 10, and SourceId 2 falls through to method
                            // 1.
                            if (value.SourceId == 1)
                            {
                                TransportationMethodId = 5;
                            }
                            else if (value.SourceId == 3)
                            {
                                TransportationMethodId = 10;
                            }
                            else
                            {
                                TransportationMethodId = 1;
                            }

                            TransportPackageManage mp = new TransportPackageManage();
                            // The fee is worked out from the method, the goods amount and the
                            // customer's currency, using the same context as everything else.
                            decimal feeAmount = mp.GetTransportPackageFeeAmount(context, TransportationMethodId,
                                (decimal)value.GoodAmount, customer.DefaultCurrencyCode);

                            CreatePackageItem2FinanceDetails(context, bizExpress.ExpressId, bizExpress.ExpressNo,
                                (byte)FinancialCategory.GoodAmountConfig, value.GoodAmount, feeAmount,
                                customer.DefaultCurrencyCode);
                            // FeeTypeId 5 is written as a literal, while the finance row above
                            // uses FinancialCategory.GoodAmountConfig. Example: PayTypeId 5 sets
                            // payment party 2, and any other pay type sets party 1.
                            paymentPartyInfoEtoList.Add(new OrderFeeEto()
                            {
                                FeeTypeId = 5,
                                Amount = feeAmount,
                                PaymentPartyId = value.PayTypeId == 5
                                    ? (byte)2
                                    : (byte)1
                            });
                        }

                        // Coordinates are parsed with decimal.Parse, so a non-numeric string
                        // throws and ends the whole batch. Empty strings are stored as null.
                        var expectressContactInfoes = new Express2ContactInfoes
                        {
                            UniqueId = Guid.NewGuid(),
                            ExpressId = bizExpress.ExpressId,
                            SendName = value.SendName,
                            SendMobile = value.SendMobile,
                            SendAddress = value.SendAddress,
                            ReceiverName = value.ReceiverName,
                            ReceiverMobile = value.ReceiverMobile,
                            ReceiverAddress = value.ReceiverAddress,
                            SendLatSize = string.IsNullOrEmpty(value.SendLatSize)
                                ? null
                                : decimal.Parse(value.SendLatSize),
                            SendLngSize = string.IsNullOrEmpty(value.SendLngSize)
                                ? null
                                : decimal.Parse(value.SendLngSize),
                            ReceiverLatSize = string.IsNullOrEmpty(value.ReceiverLatSize)
                                ? null
                                : decimal.Parse(value.ReceiverLatSize),
                            ReceiverLngSize = string.IsNullOrEmpty(value.ReceiverLngSize)
                                ? null
                                : decimal.Parse(value.ReceiverLngSize),
                            AddressLabel = value.AddressLabel
                        };

                        context.Express2ContactInfoes.AddObject(expectressContactInfoes);
                        // The order record is added only after its fields and goods amount are
                        // final. The context saves nothing until SaveChanges, so the order in
                        // which rows are added is not the order in which they are written.
                        context.BusinessExpresses.AddObject(bizExpress);

                        // The first trace entry records the creation by the customer, with no
                        // warehouses attached.
                        var expressOperationTrace = new ExpressOperationTrace
                        {
                            UniqueId = Guid.NewGuid(),
                            ExpressId = bizExpress.ExpressId,
                            ExpressStatuId = (byte)ExpressStatus.Created,
                            OperationName = custName,
                            OperationOn = nowTime,
                            WarehouseId = null,
                            TargetWarehouseId = null
                        };

                        context.ExpressOperationTraces.AddObject(expressOperationTrace);

                        // The product names come from the dictionary row whose Type is 154 and
                        // whose Value matches ExpressTypeId. If no row matches, the names are sent
                        // as empty strings.
                        if (isflash)
                        {
                            //获取产品信息
                            var productInfo = context.Base_Dictionary.FirstOrDefault(p =>
                                p.Type == 154 && p.Value == value.ExpressTypeId);
                            //消息体
                            etoList.Add(new CreateExpressPackageEto
                            {
                                CustomerId = customer.CustomerId,
                                OrderNo = bizExpress.ExpressNo,
                                OrderTypeId =3,
                                PaymentTypeId = value.PayTypeId == (byte)PayTypeEnum.SenderPay
                                    ? (byte)DeliveryOrderPayTypeEnum.Sender
                                    : (byte)DeliveryOrderPayTypeEnum.Receiver,
                                SerialNo = bizExpress.VerificationCode,
                                OrderTime = bizExpress.CreatedOn,
                                USD2KHRRate = expressExtend.Rate,
                                Remark = value.CustomerRemark,
                                ExpectedPickUpOn = value.ExpectPickupTime,
                                ExpectedPickUpEnd = value.ExpectPickupEndTime,
                                PickupTypeId = expressExtend.PickupMethodId ?? 1,
                                OrderAddressEto = new CreateExpressPackageAddressEto()
                                {
                                    ShippingName = expectressContactInfoes.SendName,
                                    ShippingMobile = expectressContactInfoes.SendMobile,
                                    ShippingAddress = expectressContactInfoes.SendAddress,
                                    ShippingLat = (decimal)expectressContactInfoes.SendLatSize,
                                    ShippingLng = (decimal)expectressContactInfoes.SendLngSize,
                                    ReceivingName = expectressContactInfoes.ReceiverName,
                                    ReceivingMobile = expectressContactInfoes.ReceiverMobile,
                                    ReceivingAddress = expectressContactInfoes.ReceiverAddress,
                                    ReceivingLat = (decimal)expectressContactInfoes.ReceiverLatSize,
                                    ReceivingLng = (decimal)expectressContactInfoes.ReceiverLngSize
                                },
                                OrderItems = new List<OrderItemEto>()
                                {
                                    new OrderItemEto()
                                    {
                                        // Each flash message always carries a single item with
                                        // quantity 1, even when PackageCount is greater than one.
                                        Quantity = 1,
                                        ProductImgUrl = pictureUrl,
                                        ProductName = productInfo?.KHName ?? String.Empty, //商品名称
                                        ProductCnName = productInfo?.CnName ?? String.Empty, //商品中文名称
                                        ProductEnName = productInfo?.EnName ?? String.Empty //商品英文名称
                                    }
                                },
                                OrderFeeEtoList = paymentPartyInfoEtoList
                            });
                        }

                        #endregion
                        //根据子订单数量，增加
                        if (value.PackageCount == null || value.PackageCount <= 0)
                            value.PackageCount = 1;

                        //货物名称
                        if (string.IsNullOrEmpty(value.GoodsName))
                            value.GoodsName = "包裹";

                        // PackageCount has been normalised above, so the cast always yields at
                        // least 1. Example: a request with 0 or null is stored as 1, with goods
                        // name defaulting to the fixed label.
                        var packageItem = new ExpressPackageItem()
                        {
                            UniqueId = Guid.NewGuid(),
                            ExpressId = bizExpress.ExpressId,
                            PackageCount = (int)value.PackageCount,
                            ItemName = value.GoodsName
                        };

                        // Each order gets one package item row that holds the total count and the
                        // goods name.
                        context.ExpressPackageItems.AddObject(packageItem);

                        //添加拆分后的单号
                        for (int i = 1; i <= value.PackageCount; i++)
                        {
                            // One split number is made per package, numbered from 1. Example:
                            // order number X with PackageCount 3 gives X-1, X-2 and X-3, with Sort
                            // 1, 2 and 3.
                            var splitNo = new BusinessExpressSplitNo()
                            {
                                Id = Guid.NewGuid(),
                                ExpressId = bizExpress.ExpressId,
                                SplitNo = $"{bizExpress.ExpressNo}-{i}",
                                Sort = i
                            };

                            context.BusinessExpressSplitNoes.AddObject(splitNo);
                        }

                        // The response entry is added before the save, but the response is
                        // returned only when the save succeeds, so a failed batch never returns
                        // partial items.
                        response.Items.Add(new ItemsDto
                            { ExpressId = bizExpress.ExpressId.ToString(), ExpressNo = bizExpress.ExpressNo });
                    }

                    // Everything is saved once, after the whole batch is built. An exception on
                    // any item discards the batch, so no earlier item is stored either. Zero
                    // affected rows is also reported as a failure.
                    if (context.SaveChanges() <= 0)
                    {
                        // The error is localised with the batch language, not with any item's own
                        // language.
                        throw new MellatecException((int)ErrorCodes.InternalError, (int)ModuleKinds.SaleService,
                            (int)ExpressResourseIds.UpdateExpressInfoFailed, valueList.Language);
                    }
                }

                //推送订单信息至订单队列创建
                if (etoList.Count > 0)
                {
                    //将创建订单的数据
                  
                        Task.Run(() =>
                        {
                            // Publishing runs on a thread-pool task that is not awaited, so the
                            // response is returned without waiting for it, and a queue failure
                            // never changes the result of a batch that has already been saved.
                            try
                            {
                                // The routing key suffix comes from app settings. The fixed
                                // default is used when the key is absent.
                                var topicName = System.Configuration.ConfigurationManager.AppSettings["RabbitMQDefaultBatch"] ?? "250519";
                                //订单队列
                                RabbitProducerBuilder.RabbitProducer publisher = new RabbitProducerBuilder().SetExchange("Galrenex.DeliverOrder.Exchange", "direct", false).SetRoutingKey($"DeliverOrder.CreateOrder{topicName}").Build();
                                // Each on-demand order is published as a separate JSON message, in
                                // batch order.
                                etoList.ForEach((CreateExpressPackageEto eto) =>
                                {
                                    // The messages are published through one producer, serialised
                                    // one by one. If any publish throws, the rest of the batch is
                                    // skipped and only the catch below logs it.
                                    publisher.PublishMessage(Newtonsoft.Json.JsonConvert.SerializeObject(eto), 0);
                                    // Each successful publish is logged with its order number, so
                                    // the log shows which orders reached the queue before any
                                    // failure.
                                    ServerSide.Instance.Info("闪送单：" + eto.OrderNo + "，推送创建订单信息进入队列");
                                });
                            }
                            catch (Exception ex)
                            {
                                // Only the exception message is logged. The orders stay saved, and
                                // the caller has no sign that they were not queued.
                                ServerSide.Instance.Info("闪送单：推送消息队列失败,原因：【" + ex.Message + "】");
                            }
                        }).ConfigureAwait(false);
                }
            }
            catch (MellatecException yex)
            {
                // The COD service errors and the localised argument errors reach the caller
                // unchanged by this catch.
                throw yex;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Reached only after a successful save. The publishing task may still be running at
            // this point.
            return response;
        }

        /// <summary>
        /// Returns a value from minValue up to but not including maxValue, drawn from a
        /// cryptographic generator, and requires maxValue to be greater than minValue.
        /// </summary>
        private static int NextRandomInRange(int minValue, int maxValue)
        {
            // The subtraction is done in int and then cast. The single caller passes 100000 and
            // 999999, so the result is 899999.
            uint range = (uint)(maxValue - minValue);
            // Rejection sampling. The limit is the largest multiple of range that fits in a uint,
            // so every remainder in [0, range) is equally likely. With 100000 and 999999 the range
            // is 899999. Draws at or above the limit are discarded and drawn again.
            uint limit = uint.MaxValue - uint.MaxValue % range;
            // Four bytes are filled on each draw and read as one unsigned 32-bit value.
            byte[] buffer = new byte[4];
            // A new generator is created and disposed on each call, so nothing is shared between
            // orders or threads.
            using (var rng = RandomNumberGenerator.Create())
            {
                uint value;
                // Example: uint.MaxValue is 4294967295, and its remainder by 899999 is 172067, so
                // the limit is 4294795228. Only draws in the top 172067 values are thrown away,
                // which is rare, so the loop almost always ends on the first draw.
                do
                {
                    rng.GetBytes(buffer);
                    value = BitConverter.ToUInt32(buffer, 0);
                } while (value >= limit);
                // The result falls in [minValue, maxValue). maxValue itself is never returned, so
                // the code is 100000..999998 and always six digits.
                return (int)(minValue + value % range);
            }
        }
        #endregion
    }
}
