/*
 * Creates one business express order for a customer from a create request, working in a single
 * data context. It first checks the customer and the request. It then works out the origin and
 * destination warehouse ids in one of three branches keyed on PackageSourceId (flash delivery,
 * source 5, all others) and writes them back onto the request. Next it queues the order, its
 * extension row, images, COD and goods-amount finance details, package items, split numbers,
 * contacts and a first trace, and commits them with one SaveChanges. Only after that commit does
 * it publish the flash delivery payload and optionally store the sender as an address template;
 * failures there are logged, not thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Mellatec.Data.SqlClient;
using Mellatec.Api.Response;
using Mellatec.Api.Domain;
using Mellatec.Api.Eto;
using Mellatec.Api.Enums;
using Newtonsoft.Json;
using Mellatec.Api;
using PelbeRex.Wms.Core;
using Mellatec;
using System.Transactions;
using System.Configuration;
using PelbeRex.BasicApi.BLL;
using Customer = Mellatec.Data.SqlClient.Customer;
using FrontWebsite = Mellatec.Data.SqlClient.FrontWebsite;
using Base_Dictionary = Mellatec.Data.SqlClient.Base_Dictionary;
using PaymentPartyEnum = Mellatec.Api.Enums.PaymentParty;

namespace PelbeRex.OrdersApi.Core
{
    public partial class ExpressManage
    {
        /// <summary>
        /// Fills the response only when the first SaveChanges reports at least one written row.
        /// Every failed check throws the domain exception, mostly with a message code and the
        /// request language, so a caller never gets a half-filled response back.
        /// </summary>
        public static Mellatec.Api.Response.Express.CreateExpressOrderResponse CreateBussiessExpress(long custId, string custName,
            Mellatec.Api.Request.Express.CreateExpressOrderRequest value)
        {
            // Stays empty until the commit succeeds; its fields are set only in the success branch
            // near the end.
            Mellatec.Api.Response.Express.CreateExpressOrderResponse rs = new Mellatec.Api.Response.Express.CreateExpressOrderResponse();
            try
            {
                // The entities added below with AddObject are queued in this one context and
                // committed together by the SaveChanges call further down.
                using (ErpEntities dao = new ErpEntities())
                {
                    #region  验证客户信息
                    // The customer row supplies FrontWebsiteId, DefaultCurrencyCode, CustomerCode
                    // and CustomerName, all used later in this method.
                    Customer customer = dao.Customers.FirstOrDefault(p => p.CustomerId == custId);
                    if (customer == null)
                    {
                        throw new MellatecException("未找到客户信息！");
                    }
                    #endregion

                    #region 验证信息
                    // Both mobiles are required for every package source, before any branch runs.
                    if (string.IsNullOrEmpty(value.SendMobile))
                    {
                        throw new MellatecException(100, 255, 212, value.Language);
                    }

                    if (string.IsNullOrEmpty(value.ReceiverMobile))
                    {
                        throw new MellatecException(100, 255, 213, value.Language);
                    }
                    // Set only in the flash branch. It decides whether the delivery payload is
                    // built before the commit and published after it.
                    bool isCreateDelieveryOrder = false;

                    // Each branch below fills these two ids. Both are read with .Value once the
                    // branches end, so every path has to leave both with a value.
                    int? fromWarehouseId = null, toWarehouseId = null;
                    List<OrderFeeEto> orderFeeEtoList = new List<OrderFeeEto>();
                    CreateExpressPackageEto createExpressPackageEto = new CreateExpressPackageEto();
                    string mark = string.Empty;
                    // Flash delivery needs coordinates for both sender and receiver, checked here
                    // only as non-empty strings; they are parsed with decimal.Parse when the
                    // contact row is built.
                    if (value.PackageSourceId == (byte)ExpressSource.快递闪送)
                    {
                        isCreateDelieveryOrder = true;
                        if (string.IsNullOrEmpty(value.SendLatSize) || string.IsNullOrEmpty(value.SendLngSize))
                        {
                            throw new MellatecException(100, 255, 214, value.Language);
                        }
                        if (string.IsNullOrEmpty(value.ReceiverLatSize) || string.IsNullOrEmpty(value.ReceiverLngSize))
                        {
                            throw new MellatecException(100, 255, 215, value.Language);
                        }
                        //自闪送，判断配送单是否允许
                        decimal weight = value.Weight ?? 0.0M;
                        // Only the ends described by coordinates get values here. The other end
                        // stays empty and is described by a warehouse id instead.
                        string fromLat = string.Empty, fromLng = string.Empty, toLat = string.Empty, toLng = string.Empty;
                        //取件是站点取件
                        if (value.ExpressModeId == 1)
                        {
                            // With ExpressModeId 1 the origin is given by sender coordinates, and
                            // fromWarehouseId stays null until the check below returns a
                            // warehouse.
                            fromLat = value.SendLatSize;
                            fromLng = value.SendLngSize;
                        }
                        else
                        {
                            //取件是上门取件，需要判断送达站点所在配送站点
                            if (value.WarehouseId == null || value.WarehouseId == 0)
                            {
                                // Any other ExpressModeId needs an explicit non-zero origin
                                // warehouse from the request.
                                throw new MellatecException(100, 255, 218, value.Language);
                            }
                            fromWarehouseId = value.WarehouseId.Value;
                        }

                        // PickMethondId 1 takes the destination warehouse straight from the
                        // request; any other value describes the destination by receiver
                        // coordinates.
                        if (value.PickMethondId == 1)
                        {
                            if (value.TargetWarehouseId == null)
                            {
                                throw new MellatecException(100, 255, 219, value.Language);
                            }
                            //服务中心取件，需要判断送达站点所在配送站点
                            toWarehouseId = value.TargetWarehouseId.Value;
                        }
                        else
                        {
                            toLat = value.ReceiverLatSize;
                            toLng = value.ReceiverLngSize;
                        }

                        // Each end is passed either as a warehouse id or as a coordinate pair,
                        // with the unused form left null or empty. The returned id is used below
                        // only when ExpressModeId is 1.
                        int? nativeWarehourseId = CheckFlashDeliveryPackageIsNormal(customer.FrontWebsiteId, fromWarehouseId, toWarehouseId, weight, fromLat, fromLng, toLat, toLng, value.Language);

                        // 上门取件设置取件站点
                        if (value.ExpressModeId == 1)
                        {
                            // When the check returns no warehouse, fixed warehouse id 6 is used as
                            // origin. Example: ExpressModeId 1 with a returned 12 gives origin 12.
                            if (nativeWarehourseId != null)
                            {
                                fromWarehouseId = nativeWarehourseId.Value;
                            }
                            else
                            {
                                //默认配送站点
                                fromWarehouseId = 6;
                            }

                        }

                        // 物流站点取件，设置出发站点 
                        if (value.PickMethondId == 2)
                        {
                            // PickMethondId 2 makes the destination equal to the origin.
                            // Continuing the example, origin 12 gives destination 12 as well.
                            toWarehouseId = fromWarehouseId.Value;
                        }
                    }
                    else if (value.PackageSourceId == 5)
                    {
                        //上门寄件需要设置网点
                        if (value.SourceId == 1)
                        {
                            // PackageSourceId 5 with SourceId 1 uses the request's WarehouseId for
                            // both origin and destination.
                            if (value.WarehouseId == null)
                            {
                                throw new MellatecException(100, 255, 218, value.Language);
                            }
                            fromWarehouseId = value.WarehouseId.Value;
                            toWarehouseId = value.WarehouseId.Value;
                        }
                        else
                        {
                            // For any other SourceId under source 5 the destination is fixed at
                            // 39, receiver name and address become required, and the origin comes
                            // from the customer's front website.
                            toWarehouseId = 39;
                            if (string.IsNullOrEmpty(value.ReceiverName))
                            {
                                throw new MellatecException(100, 255, 223, value.Language);
                            }
                            if (string.IsNullOrEmpty(value.ReceiverAddress))
                            {
                                throw new MellatecException(100, 255, 224, value.Language);
                            }

                            // The origin is the NativeWarehouseId of the front website whose id
                            // matches the customer's FrontWebsiteId.
                            FrontWebsite frontWebsite = dao.FrontWebsites.FirstOrDefault((p) => p.WebsiteId == customer.FrontWebsiteId);
                            if (frontWebsite != null)
                            {
                                fromWarehouseId = frontWebsite.NativeWarehouseId;
                            }
                        }
                    }
                    else
                    {
                        // All remaining sources with SourceId 1 need both warehouses from the
                        // request, and a transport line between them is checked.
                        if (value.SourceId == 1)
                        {
                            //自点自送，需要判断是否存在运输路线，如果不存在则抛出异常
                            if (value.WarehouseId == null)
                            {
                                throw new MellatecException(100, 255, 218, value.Language);
                            }
                            if (value.TargetWarehouseId == null)
                            {
                                throw new MellatecException(100, 255, 219, value.Language);
                            }

                            fromWarehouseId = value.WarehouseId.Value;
                            toWarehouseId = value.TargetWarehouseId.Value;

                            // Called only for its check; nothing is read back from it.
                            CheckExpressTransportLineIsExist(value.WarehouseId.Value, value.TargetWarehouseId.Value, value.Language);
                        }
                        else
                        {
                            // Same rules as the source 5 case: fixed destination 39, receiver name
                            // and address required, origin from the customer's front website.
                            toWarehouseId = 39;
                            if (string.IsNullOrEmpty(value.ReceiverName))
                            {
                                throw new MellatecException(100, 255, 223, value.Language);
                            }
                            if (string.IsNullOrEmpty(value.ReceiverAddress))
                            {
                                throw new MellatecException(100, 255, 224, value.Language);
                            }

                            FrontWebsite frontWebsite = dao.FrontWebsites.FirstOrDefault((p) => p.WebsiteId == customer.FrontWebsiteId);
                            if (frontWebsite != null)
                            {
                                fromWarehouseId = frontWebsite.NativeWarehouseId;
                            }
                        }
                    }
                    // The resolved ids are written back onto the request because the order number,
                    // the order row and the address template saved after the commit all read
                    // value.WarehouseId and value.TargetWarehouseId.
                    value.WarehouseId = fromWarehouseId.Value;
                    value.TargetWarehouseId = toWarehouseId.Value;
                    #endregion

                    #region 第一步：创建寄件订单
                    // The order row's ExpressId is created here and reused as the foreign key by
                    // every child row queued below.
                    BusinessExpress bizExpress = new BusinessExpress();
                    bizExpress.ExpressId = Guid.NewGuid();
                    bizExpress.CustomerId = custId;
                    bizExpress.CustomerName = custName;
                    // The number is built from the resolved origin warehouse and the package
                    // source. It also serves as the prefix of the split numbers and as OrderNo in
                    // the flash payload.
                    bizExpress.ExpressNo = GetExpressPackageOrderNo(value.WarehouseId.Value, value.PackageSourceId, value.Language);
                    bizExpress.ExpressModeId = value.ExpressModeId;
                    bizExpress.ExpressStatuId = (byte)ExpressStatus.Created;
                    bizExpress.ExpressTranTypeId = value.FreightTypeId;
                    // ModifiedOn copies CreatedOn so both stamps match exactly on a new order.
                    bizExpress.CreatedOn = DateTime.Now;
                    bizExpress.ModifiedOn = bizExpress.CreatedOn;
                    bizExpress.CreatedByName = custName;
                    bizExpress.CreatedById = custId;
                    bizExpress.Weight = value.Weight;
                    // The customer's default currency is also used for the COD currency and for
                    // both finance detail records.
                    bizExpress.CurrencyCode = customer.DefaultCurrencyCode;
                    bizExpress.PayTypeId = value.PayTypeId;
                    bizExpress.CustomerRemark = value.CustomerRemark;

                    bizExpress.WarehouseId = value.WarehouseId.Value;
                    bizExpress.TargetWarehouseId = value.TargetWarehouseId.Value;
                    // SourceId on the order takes the request's PackageSourceId, while
                    // ExpressSourceId further down takes the request's SourceId; these are two
                    // different request fields.
                    bizExpress.SourceId = value.PackageSourceId;
                    bizExpress.Remark = mark;
                    // Four cryptographic random bytes are read as an unsigned int for the
                    // verification code.
                    byte[] randomBytes = new byte[4];
                    using (System.Security.Cryptography.RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create())
                    {
                        rng.GetBytes(randomBytes);
                    }
                    // The modulo gives 0 to 899998, so the code runs from 100000 to 999998 and
                    // always has six digits. Example: 1234567 % 899999 = 334568, plus 100000 gives
                    // 434568.
                    int noVerCode = 100000 + (int)(BitConverter.ToUInt32(randomBytes, 0) % 899999);
                    // The same code is sent as SerialNo in the flash payload.
                    bizExpress.VerificationCode = noVerCode.ToString();
                    bizExpress.SynNotifiedOn = DateTime.Now;

                    // Keeps only the first converted image URL, which becomes the product image of
                    // the flash payload item.
                    string image = string.Empty;
                    //插入图片
                    if (value.ImageList != null && value.ImageList.Count() > 0)
                    {
                        var imgList = value.ImageList;
                        // Each request image URL is converted with GetOssUrl and stored as a
                        // send-image row tied to this order.
                        var ossBLL = new AliYunBasicOssUploadFile(CatalogType.Express);
                        foreach (string imgUrl in imgList)
                        {
                            var ossUrl = ossBLL.GetOssUrl(imgUrl);
                            Express2ImageInfos image2 = new Express2ImageInfos();
                            image2.UniqueId = Guid.NewGuid();
                            image2.ExpressId = bizExpress.ExpressId;
                            image2.ImageUrl = ossUrl;
                            image2.TypeId = (byte)ImageType.SENDIMAGE;
                            dao.Express2ImageInfos.AddObject(image2);
                            if (string.IsNullOrEmpty(image))
                            {
                                image = ossUrl;
                            }
                        }
                    }
                    //COD手续费率
                    decimal serviceChargeRate = dao.CustomerCodServices.Where(x => x.CustomerId == bizExpress.CustomerId).Select(x => x.FeeRate).FirstOrDefault();
                    string destination = string.Empty;
                    //获取目的地
                    if (!string.IsNullOrEmpty(value.TargetCityId))
                    {
                        // TargetCityId must be a numeric string; long.Parse throws FormatException
                        // otherwise. Only a positive id triggers the lookup of the city's English
                        // name.
                        long cityId = long.Parse(value.TargetCityId);
                        if (cityId > 0)
                        {
                            destination = dao.Cities.FirstOrDefault(x => x.CityId == cityId).EnName;
                        }
                    }

                    // Source 5 always counts as delivering goods; every other source does only
                    // when PickMethondId is 2.
                    bool isDeliverGoods = false;
                    if (value.PackageSourceId == 5)
                    {
                        //车辆需要强制上门取件
                        value.PickMethondId = 2;
                        // For source 5 PickMethondId has just been forced to 2 on the request, and
                        // this later decides PickupMethodId on the extension row.
                        isDeliverGoods = true;
                        if (string.IsNullOrEmpty(value.VehicleModelName) && value.VehicleModelId != null)
                            value.VehicleModelName = new VehicleCarsManage().GetVehicleModels().FirstOrDefault(p => p.ModelId == value.VehicleModelId).ModelName;
                    }
                    else
                    {
                        // Other sources copy the pickup choice as given: only PickMethondId 2 sets
                        // the flag.
                        isDeliverGoods = value.PickMethondId == 2;
                    }
                    // The extension row holds pickup times, exchange rate, COD data, vehicle and
                    // destination for the same ExpressId.
                    BusinessExpressExtend bizExtend = new BusinessExpressExtend();
                    bizExtend.UniqueId = Guid.NewGuid();
                    bizExtend.ExpressId = bizExpress.ExpressId;
                    bizExtend.ExpectPickUpTime = value.ExpectPickupTime;
                    bizExtend.ExpectPickUpEndTime = value.ExpectPickupEndTime;
                    bizExtend.TranToolId = value.TranToolId;
                    bizExtend.Rate = value.Rate;
                    // Rate of the customer's first COD service row; FirstOrDefault on a decimal
                    // gives 0 when the customer has none.
                    bizExtend.FeeRate = serviceChargeRate;
                    // LicensePlate receives the vehicle model name, which for source 5 may have
                    // been filled from the model list above.
                    bizExtend.LicensePlate = value.VehicleModelName;
                    bizExtend.VehicleModelId = value.VehicleModelId;
                    bizExtend.Destination = destination;
                    bizExtend.IsDeliverGoods = isDeliverGoods;
                    // BillingMethod is 4 for source 5 and 0 for every other source.
                    bizExtend.BillingMethod = value.PackageSourceId == 5 ? (byte)4 : (byte)0;


                    // COD needs a service row for this customer with ApplyStatu 2 and IsNormal
                    // true, and the amount must lie within MinCodAmount to MaxCodAmount inclusive.
                    // Example: with limits 1.00 and 500.00, 600 is rejected and 500 passes.
                    if (value.CodAmount != null)
                    {
                        Mellatec.Data.SqlClient.CustomerCodService codService = dao.CustomerCodServices.FirstOrDefault(m => m.CustomerId == customer.CustomerId && m.ApplyStatu == 2 && m.IsNormal == true);
                        if (codService == null)
                        {
                            throw new MellatecException("当前客户未开通Cod服务");
                        }
                        if (value.CodAmount > codService.MaxCodAmount || value.CodAmount < codService.MinCodAmount)
                        {
                            throw new MellatecException("Cod的值的超出配置范围" + codService.MinCodAmount.ToString("0.00") + "~" + codService.MaxCodAmount.ToString("0.00"));
                        }
                        bizExtend.CodAmount = value.CodAmount;
                        bizExtend.CodCurrencyCode = customer.DefaultCurrencyCode;
                        // Records a COD finance detail holding both the request's goods amount and
                        // the COD amount in the customer's currency.
                        CreatePackageItem2FinanceDetails(dao, bizExpress.ExpressId, bizExpress.ExpressNo, (byte)FinancialCategory.CodAmountConfig,value.GoodAmount, bizExtend.CodAmount.Value, customer.DefaultCurrencyCode);
                        // The COD fee entry goes into the fee list sent with the flash payload;
                        // its payer is always GXCN.
                        OrderFeeEto codFeeEto = new OrderFeeEto();
                        codFeeEto.FeeTypeId = (byte)ProductFeeType.CODFee;
                        codFeeEto.Amount = bizExtend.CodAmount.Value;
                        codFeeEto.PaymentPartyId = (byte)PaymentPartyEnum.GXCN;
                        orderFeeEtoList.Add(codFeeEto);
                    }


                    bizExtend.CreatedOn = DateTime.Now;
                    bizExtend.ModifiedOn = bizExtend.CreatedOn;
                    bizExtend.CreatedByName = custName;
                    // Sources 4 and 5 keep the request's pick method, which for source 5 is always
                    // 2 by now; every other source gets the common pickup mode.
                    if (bizExpress.SourceId == 4 || bizExpress.SourceId == 5)
                    {
                        bizExtend.PickupMethodId = value.PickMethondId;
                    }
                    else
                    {
                        bizExtend.PickupMethodId = (byte)PickupMode.CommonPickUp;
                    }
                    dao.BusinessExpressExtends.AddObject(bizExtend);

                    //代收货款
                    if (value.GoodAmount != null && value.GoodAmount > 0)
                    {
                        // Goods amount handling runs only for a positive amount. The fee item type
                        // is Order for SourceId 1, Transport for SourceId 3 and Express for any
                        // other.
                        bizExpress.GoodAmount = value.GoodAmount;
                        //计算代收货款
                        byte itemType = (byte)ReportPackageFeeTypeEnum.Express;
                        //电商订单
                        if (value.SourceId == 1)
                            itemType = (byte)ReportPackageFeeTypeEnum.Order;
                        //转运单
                        else if (value.SourceId == 3)
                            itemType = (byte)ReportPackageFeeTypeEnum.Transport;
                        // The goods fee is computed from the item type, the goods amount and the
                        // customer currency; the same value goes into the finance detail and the
                        // fee entry.
                        decimal goodsFee = new TransportPackageManage().GetTransportPackageFeeAmount(dao, itemType, value.GoodAmount.Value, customer.DefaultCurrencyCode);
                        CreatePackageItem2FinanceDetails(dao, bizExpress.ExpressId, bizExpress.ExpressNo, (byte)FinancialCategory.GoodAmountConfig, value.GoodAmount, goodsFee, customer.DefaultCurrencyCode);
                        OrderFeeEto goodAmountFeeEto = new OrderFeeEto();
                        goodAmountFeeEto.FeeTypeId = (byte)ProductFeeType.CODCharge;
                        goodAmountFeeEto.Amount = goodsFee;
                        // The client pays this fee by default; when the receiver pays, the payer
                        // is switched to GXCN.
                        goodAmountFeeEto.PaymentPartyId = (byte)PaymentPartyEnum.CLIENT;
                        //如果使用收件人代付，则支付方改为收件人
                        if (value.PayTypeId == (byte)PayTypeEnum.ReceiverPay)
                        {
                            goodAmountFeeEto.PaymentPartyId = (byte)PaymentPartyEnum.GXCN;
                        }
                        orderFeeEtoList.Add(goodAmountFeeEto);
                    }

                    bizExpress.ExpressTypeId = value.ExpressTypeId;
                    bizExpress.ExpressSourceId = value.SourceId;
                    // The order row is queued only after the COD and goods amount checks, so a
                    // failed COD check queues no order row.
                    dao.BusinessExpresses.AddObject(bizExpress);
                    //包裹件数
                    if (value.PackageCount == null || value.PackageCount <= 0)
                    {
                        // A missing or non-positive count becomes 1, so the split loop below
                        // always creates at least one split number.
                        value.PackageCount = 1;
                    }
                    //物品名称
                    if (string.IsNullOrEmpty(value.GoodsName))
                    {
                        // An empty goods name falls back to a fixed default name.
                        value.GoodsName = "包裹";
                    }
                    //新增包裹件数
                    ExpressPackageItem item = new ExpressPackageItem()
                    {
                        UniqueId = Guid.NewGuid(),
                        ExpressId = bizExpress.ExpressId,
                        PackageCount = value.PackageCount.Value,
                        ItemName = value.GoodsName
                    };
                    dao.ExpressPackageItems.AddObject(item);
                    //增加分拆单
                    for (int splitIndex = 1; splitIndex <= value.PackageCount; splitIndex++)
                    {
                        // Split numbers run from ExpressNo-1 to ExpressNo-N with Sort equal to the
                        // index. Example: a count of 3 gives suffixes -1, -2 and -3.
                        BusinessExpressSplitNo splitExpress = new BusinessExpressSplitNo()
                        {
                            Id = Guid.NewGuid(),
                            ExpressId = bizExpress.ExpressId,
                            SplitNo = bizExpress.ExpressNo + "-" + splitIndex.ToString(),
                            Sort = splitIndex
                        };
                        dao.BusinessExpressSplitNoes.AddObject(splitExpress);
                    }
                    // Sender and receiver details are stored as a separate contact row for the
                    // order.
                    Express2ContactInfoes express2ContactInfoes = new Express2ContactInfoes();
                    express2ContactInfoes.UniqueId = Guid.NewGuid();
                    express2ContactInfoes.ExpressId = bizExpress.ExpressId;
                    express2ContactInfoes.SendName = value.SendName;
                    express2ContactInfoes.SendMobile = value.SendMobile;
                    express2ContactInfoes.SendAddress = value.SendAddress;
                    express2ContactInfoes.ReceiverName = value.ReceiverName;
                    express2ContactInfoes.ReceiverMobile = value.ReceiverMobile;
                    express2ContactInfoes.ReceiverAddress = value.ReceiverAddress;
                    express2ContactInfoes.AddressLabel = value.AddressLabel;
                    if (!string.IsNullOrEmpty(value.SendLatSize))
                    {
                        // Coordinates are parsed only when present; the flash branch made all four
                        // required, and the flash payload below reads them with .Value.
                        express2ContactInfoes.SendLatSize = decimal.Parse(value.SendLatSize);
                    }
                    if (!string.IsNullOrEmpty(value.SendLngSize))
                    {
                        express2ContactInfoes.SendLngSize = decimal.Parse(value.SendLngSize);
                    }
                    if (!string.IsNullOrEmpty(value.ReceiverLatSize))
                    {
                        express2ContactInfoes.ReceiverLatSize = decimal.Parse(value.ReceiverLatSize);
                    }
                    if (!string.IsNullOrEmpty(value.ReceiverLngSize))
                    {
                        express2ContactInfoes.ReceiverLngSize = decimal.Parse(value.ReceiverLngSize);
                    }
                    dao.Express2ContactInfoes.AddObject(express2ContactInfoes);
                    //创建订单轨迹                  

                    var expressTrace = dao.ExpressOperationTraces;
                    // The first trace entry records the Created status with the customer as
                    // operator and no warehouses.
                    ExpressOperationTrace expressOperationTrace = new ExpressOperationTrace()
                    {
                        UniqueId = Guid.NewGuid(),
                        ExpressId = bizExpress.ExpressId,
                        ExpressStatuId = (byte)ExpressStatus.Created,
                        OperationName = custName,
                        OperationOn = DateTime.Now,
                        WarehouseId = null,
                        TargetWarehouseId = null
                    };
                    expressTrace.AddObject(expressOperationTrace);

                    //上门取件生成配送单
                    if (isCreateDelieveryOrder)
                    {
                        // The flash payload is filled before the commit but published only after
                        // SaveChanges succeeds.
                        createExpressPackageEto.CustomerId = customer.CustomerId;
                        createExpressPackageEto.OrderNo = bizExpress.ExpressNo;
                        createExpressPackageEto.OrderTypeId = (byte)DeliverOrderSourceTypeEnum.Flash;
                        // Sender pay maps to the sender payment type; every other pay type maps to
                        // the receiver.
                        createExpressPackageEto.PaymentTypeId = value.PayTypeId == (byte)PayTypeEnum.SenderPay ? (byte)DeliveryOrderPayTypeEnum.Sender : (byte)DeliveryOrderPayTypeEnum.Receiver;
                        createExpressPackageEto.SerialNo = bizExpress.VerificationCode;
                        createExpressPackageEto.OrderTime = bizExpress.CreatedOn;
                        createExpressPackageEto.USD2KHRRate = bizExtend.Rate;
                        createExpressPackageEto.Remark = value.CustomerRemark;
                        createExpressPackageEto.ExpectedPickUpOn = value.ExpectPickupTime;
                        createExpressPackageEto.ExpectedPickUpEnd= value.ExpectPickupEndTime;
                        // A missing pickup method is sent as 1.
                        createExpressPackageEto.PickupTypeId = bizExtend.PickupMethodId ?? 1;
                        createExpressPackageEto.OrderAddressEto = new CreateExpressPackageAddressEto
                        {
                            ShippingName = express2ContactInfoes.SendName,
                            ShippingMobile = express2ContactInfoes.SendMobile,
                            ShippingAddress = express2ContactInfoes.SendAddress,
                            ShippingLat = express2ContactInfoes.SendLatSize.Value,
                            ShippingLng = express2ContactInfoes.SendLngSize.Value,
                            ReceivingName = express2ContactInfoes.ReceiverName,
                            ReceivingMobile = express2ContactInfoes.ReceiverMobile,
                            ReceivingAddress = express2ContactInfoes.ReceiverAddress,
                            ReceivingLat = express2ContactInfoes.ReceiverLatSize.Value,
                            ReceivingLng = express2ContactInfoes.ReceiverLngSize.Value
                        };
                        OrderItemEto itemEto = new OrderItemEto();
                        // 根据物品品名类型判断物品名称
                        Base_Dictionary dictionary = dao.Base_Dictionary.FirstOrDefault(p => p.Type == 154 && p.Value == value.ExpressTypeId);
                        if (dictionary != null)
                        {
                            itemEto.ProductName = dictionary.KHName;
                            itemEto.ProductCnName = dictionary.CnName;
                            itemEto.ProductEnName = dictionary.EnName;
                        }
                        itemEto.Quantity = 1;
                        itemEto.ProductImgUrl = image;
                        List<OrderItemEto> list = new List<OrderItemEto>();
                        list.Add(itemEto);
                        createExpressPackageEto.OrderItems = list;
                        // The fee list holds the COD and goods entries collected above and is
                        // empty when neither applied.
                        createExpressPackageEto.OrderFeeEtoList = orderFeeEtoList;
                    }

                    // One commit writes all queued rows. When it reports zero written rows, the
                    // method throws with message code 60 instead of returning.
                    if (dao.SaveChanges() > 0)
                    {
                        // Work after the commit is caught and logged, so the order stays created
                        // and the response is still filled when publishing or template saving
                        // fails.
                        try
                        {
                            if (isCreateDelieveryOrder)
                            {
                                if (createExpressPackageEto != null && !string.IsNullOrEmpty(createExpressPackageEto.OrderNo))
                                {
                                    // 消息队列备份批次处理
                                    string batchTopic = ConfigurationManager.AppSettings["RabbitMQDefaultBatch"] ?? "250519";
                                    // Publishes the payload as JSON to a direct exchange; the
                                    // routing key is the create-order key followed by the batch
                                    // suffix from AppSettings, with a default suffix when the
                                    // setting is missing.
                                    new Loda.Framework.Rabbit.RabbitProducerBuilder()
                                    .SetExchange("Loda.DeliverOrder.Exchange", "direct", false)
                                    .SetRoutingKey("DeliverOrder.CreateOrder"+ batchTopic)
                                    .Build()
                                    .PublishMessage(JsonConvert.SerializeObject(createExpressPackageEto));
                                    Mellatec.Trace.ServerSide.Instance.Info(string.Format("闪送单：{0}，推送创建订单信息进入队列", createExpressPackageEto.OrderNo));
                                }
                            }
                            //保存地址模板信息
                            try
                            {
                                // One template is kept per customer and PackageSourceId; it is
                                // created the first time and overwritten on later orders with the
                                // flag set.
                                if(value.IsSettingDefaultTemplate != null&& value.IsSettingDefaultTemplate==true)
                                {
                                    CustomerAddressesTemplate customerAddressesTemplate= dao.CustomerAddressesTemplates.FirstOrDefault(x=>x.CustomerId==customer.CustomerId&&x.SourceId==value.PackageSourceId);
                                    if(customerAddressesTemplate==null)
                                    {
                                        // The template's WarehouseId is the resolved origin,
                                        // because the request was overwritten with it before the
                                        // order was built.
                                        customerAddressesTemplate = new CustomerAddressesTemplate()
                                        {
                                            UniqueId = Guid.NewGuid(),
                                            CustomerId = customer.CustomerId,
                                            CustomerCode = customer.CustomerCode,
                                            CustomerName = customer.CustomerName,
                                            SourceId = value.PackageSourceId,
                                            UserName = value.SendName,
                                            Mobile = value.SendMobile,
                                            Address = value.SendAddress,
                                            LatSize = value.SendLatSize,
                                            LngSize = value.SendLngSize,
                                            WarehouseId = value.WarehouseId,
                                            ShipMethod = value.ExpressModeId,
                                            CreatedOn = DateTime.Now,
                                            ModifiedOn = DateTime.Now
                                        };
                                        dao.CustomerAddressesTemplates.AddObject(customerAddressesTemplate);
                                    }else
                                    {
                                        // An existing template gets the sender fields, ship method
                                        // and warehouse replaced, but keeps its customer data and
                                        // SourceId.
                                        customerAddressesTemplate.UserName = value.SendName;
                                        customerAddressesTemplate.Mobile = value.SendMobile;
                                        customerAddressesTemplate.Address = value.SendAddress;
                                        customerAddressesTemplate.LatSize = value.SendLatSize;
                                        customerAddressesTemplate.LngSize = value.SendLngSize;
                                        customerAddressesTemplate.ShipMethod = value.ExpressModeId;
                                        customerAddressesTemplate.WarehouseId = value.WarehouseId;
                                        customerAddressesTemplate.ModifiedOn = DateTime.Now;
                                    }
                                    // This second SaveChanges writes only the template change.
                                    dao.SaveChanges();
                                }
                            }
                            catch (Exception ex)
                            {
                                // Template errors are caught here so they are logged as errors and
                                // do not reach the outer handler that logs queue failures.
                                Mellatec.Trace.ServerSide.Instance.Error("保存地址模板信息出错：" + ex.Message, ex);
                            }


                        }
                        catch (Exception ex)
                        {
                            // Any other failure after the commit, such as publishing, is logged at
                            // info level and not rethrown.
                            Mellatec.Trace.ServerSide.Instance.Info("推送消息队列失败,原因：" + ex.Message);
                        }
                        rs.ExpressId = bizExpress.ExpressId.ToString();
                        rs.ExpressNo = bizExpress.ExpressNo;
                        rs.PackageSourceId = bizExpress.SourceId;
                        // A missing pickup method is reported as 1, the same default used in the
                        // flash payload.
                        rs.PickMethondId = bizExtend.PickupMethodId ?? 1;
                    }
                    else
                    {
                        // Reached only when SaveChanges reports zero written rows.
                        throw new MellatecException(300, 255, 60, value.Language);
                    }
                    #endregion
                }

            }
            catch (MellatecException ex)
            {
                // Domain exceptions carrying message codes are passed on to the caller.
                throw ex;
            }
            catch (Exception ex)
            {
                // Any other exception, including parse failures, is passed on the same way.
                throw ex;
            }
            // Returned filled only when the commit succeeded; every failure path has thrown before
            // this point.
            return rs;
        }
    }
}
