/*
 * Edits a business express order that is still awaiting pickup, within one ErpEntities context. It
 * first reprices the package-value fee and checks and resolves the origin and target warehouses,
 * with separate rules for the 快递闪送 and 集运入库 sources and for all other sources. It then checks COD
 * limits and rewrites the extend record, package item, split numbers, COD finance row, images,
 * contact details and verification code. A single SaveChanges commits everything. For 快递闪送 orders,
 * the fee list and addresses gathered along the way are then published as an update message to a
 * RabbitMQ exchange.
 */
using System;
using Mellatec.Api.Enums;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Request.Express;
using Mellatec.Api.Response.Express;
using Mellatec.Data.SqlClient;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Transactions;
using System.Data.Entity.SqlServer;
using Mellatec.Api.Request;
using System.Security.Cryptography;
using Mellatec.Api.Eto;
using PelbeRex.Wms.Services;
using PelbeRex.Wms.Core;
using Newtonsoft.Json;
using Mellatec.Data;
using PelbeRex.BasicApi.BLL;
using Loda.Framework.Rabbit;

namespace PelbeRex.OrdersApi.Core
{
    public partial class ExpressManage
    {
      
        /// <summary>
        /// Returns a response carrying only the order's id and number, and only after a successful
        /// save. Any validation failure throws, so a caller never gets a partial response. The
        /// request object is changed in place: WarehouseId, TargetWarehouseId, PackageCount and
        /// GoodsName are overwritten with resolved or default values, and PickMethondId is
        /// overwritten for 集运入库 orders.
        /// </summary>
        public static UpdateExpressOrderResponse UpdateBussiessExpress(long customerId, string custName, UpdateExpressOrderRequest value)
        {
            // Stays empty unless SaveChanges reports at least one written row.
            var data = new UpdateExpressOrderResponse();
            try
            {
                using (ErpEntities erp = new ErpEntities())
                {
                    // Guid.Parse throws FormatException on a malformed id, before any lookup runs.
                    var expressId = Guid.Parse(value.ExpressId);
                    var bizExpress = erp.BusinessExpresses.FirstOrDefault(p => p.ExpressId == expressId);
                    // A missing order and an order in the wrong status raise the same error, so
                    // the caller can't tell the two apart.
                    if (bizExpress == null)
                    {
                      throw new MellatecException((int)ErrorCode.OrderStatusError, 255, 83, value.Language);
                    }
                    // Only orders still in 待揽件 status can be edited; any other status is rejected
                    // before anything is changed.
                    if (bizExpress.ExpressStatuId != (byte)ExpressStatus.待揽件)
                    {
                        throw new MellatecException((int)ErrorCode.OrderStatusError, 255, 83, value.Language);
                    }
                    var service = new ExpressService();
                    // Fees are collected here as the method runs: the package-value fee, then the
                    // COD fee. The list is sent in the 快递闪送 update message.
                    List<OrderFeeEto> OrderFeeEtoList = new List<OrderFeeEto>();
                    CreateExpressPackageEto packageModel = new CreateExpressPackageEto();
                    //是否快递闪送
                    bool isFlashExpress = false;
                    // The customer is looked up from the order, not from the customerId argument,
                    // and is dereferenced below without a null check.
                    var customer = erp.Customers.FirstOrDefault(p => p.CustomerId == bizExpress.CustomerId);
                    //大于0才计算包裹价格，否则删除包裹
                    if ((value.GoodAmount!=null) && value.GoodAmount>default(decimal))
                    {
                        bizExpress.GoodAmount = value.GoodAmount;
                        //附加费
                        var Charge = (byte)(int)FinancialCategory.PackageValue;
                        // The fee is computed from the declared value in the customer's default
                        // currency and is stored as the Credit on the Freight finance row.
                        var fee = new TransportPackageManage().GetTransportPackageFeeAmount(erp, Charge, value.GoodAmount.Value, customer.DefaultCurrencyCode);
                        var dbfinanceFreight1 = erp.PackageItem2FinanceDetails.FirstOrDefault(p => p.FeeItem == (byte)FinancialCategory.Freight && p.PackageId == bizExpress.ExpressId);
                        if (dbfinanceFreight1 != null)
                        {
                            dbfinanceFreight1.GoodAmount = value.GoodAmount;
                            dbfinanceFreight1.Credit = fee;
                        }
                        else
                        {
                            CreatePackageItem2FinanceDetails(erp, bizExpress.ExpressId, bizExpress.ExpressNo, (int)FinancialCategory.Freight, value.GoodAmount, fee, customer.DefaultCurrencyCode);
                        }
                        // Pay type 5 makes the receiver the payer of this fee; every other pay
                        // type makes the sender pay.
                        OrderFeeEtoList.Add(new OrderFeeEto() { FeeTypeId = (byte)ProductFeeType.PackageValue, Amount = fee, PaymentPartyId = value.PayTypeId == 5 ? (byte)PaymentParty.Receiver : (byte)PaymentParty.Sender });
                    }
                   else
                    {
                        bizExpress.GoodAmount = 0m;
                        var dbfinanceFreight1 = erp.PackageItem2FinanceDetails.FirstOrDefault(p => p.FeeItem == (byte)FinancialCategory.Freight && p.PackageId == bizExpress.ExpressId);
                        if (dbfinanceFreight1 != null)
                        {
                            erp.PackageItem2FinanceDetails.DeleteObject(dbfinanceFreight1);
                        }
                    }
                    //正向单判断必填字段
                    int? warehouseId = null;
                    int? targetWarehouse = null;
                    //快递闪送请求参数校验
                    if (bizExpress.SourceId == (byte)ExpressSource.快递闪送)
                    {
                        isFlashExpress = true;
                        if (string.IsNullOrEmpty(value.SendLatSize) || string.IsNullOrEmpty(value.SendLngSize))
                        {
                            throw new Exception("寄件经纬度异常");
                        }
                        if (string.IsNullOrEmpty(value.ReceiverLatSize) || string.IsNullOrEmpty(value.ReceiverLngSize))
                        {
                            throw new Exception("收件经纬度异常");
                        }
                        // A missing weight defaults to 0.1 for the delivery check only. The order
                        // itself stores the raw request weight further down.
                        decimal Weight = value.Weight ?? 0.1m;
                        var StartLat = string.Empty;//寄件方纬度
                        var StartLng = string.Empty;//寄件方经度
                        var EndLat = string.Empty;//收件方纬度
                        var EndLng = string.Empty;//收件方经度
                        // In Positive mode the sender coordinates become the start point and the
                        // warehouse is resolved afterwards. In any other mode, the caller must
                        // supply a non-zero WarehouseId.
                        if (value.ExpressModeId == (byte)WayBillType.Positive)
                        {
                            StartLat = value.SendLatSize;
                            StartLng = value.SendLngSize;
                        }
                        else if (value.WarehouseId == null || value.WarehouseId == 0)
                        {
                            throw new MellatecException((int)ErrorCode.Invalid, 255, 218, value.Language);
                        }
                        else
                        {
                            warehouseId = value.WarehouseId.Value;
                        }
                        // For 上门寄件 pickup, the caller must give the target warehouse. For any
                        // other pickup mode, the receiver coordinates become the end point.
                        if (value.PickMethondId == (byte)PickupMode.上门寄件)
                        {
                            if (value.TargetWarehouseId == null)
                            {
                                throw new MellatecException((int)ErrorCode.Invalid, 255, 219, value.Language);
                            }
                            else
                            {
                                targetWarehouse = value.TargetWarehouseId.Value;
                            }
                        }
                        else
                        {
                            EndLat = value.ReceiverLatSize;
                            EndLng = value.ReceiverLngSize;
                        }
                        // CheckFlashDeliveryPackageIsNormal gets whichever of the warehouses and
                        // coordinate pairs were filled above. Unused ones stay null or empty
                        // strings. Its nullable result is used only in Positive mode.
                        var WarehouseID = CheckFlashDeliveryPackageIsNormal(customer.FrontWebsiteId, warehouseId, targetWarehouse, Weight, StartLat, StartLng, EndLat, EndLng, value.Language);
                        if (value.ExpressModeId == (byte)WayBillType.Positive)
                        {
                            if (WarehouseID != null)
                            {
                                warehouseId = WarehouseID.Value;
                            }
                            else
                            {
                                // When the check returns no warehouse in Positive mode, warehouse
                                // 6 is used.
                                warehouseId = 6;
                            }
                        }
                        // With 送货上门 pickup, the target equals the resolved origin warehouse.
                        if (value.PickMethondId == (byte)PickupMode.送货上门)
                        {
                            targetWarehouse = warehouseId.Value;
                        }
                    }
                    //集运入库
                    else if (bizExpress.SourceId == (byte)ExpressSource.集运入库)
                    {
                        if (bizExpress.ExpressSourceId == (byte)ExpressSourceType.集运入库)
                        {
                            if (value.WarehouseId == null)
                            {
                                throw new MellatecException((int)ErrorCode.Invalid, 255, 218, value.Language);
                            }
                            warehouseId = value.WarehouseId.Value;
                            targetWarehouse = value.WarehouseId.Value;
                        }
                        else
                        {
                            targetWarehouse = 39;
                            if (string.IsNullOrEmpty(value.ReceiverName))
                            {
                                throw new MellatecException((int)ErrorCode.Invalid, 255, 223, value.Language);
                            }
                            if (string.IsNullOrEmpty(value.ReceiverAddress))
                            {
                                throw new MellatecException((int)ErrorCode.Invalid, 255, 224, value.Language);
                            }
                            var websiteInfo = erp.FrontWebsites.FirstOrDefault(p => p.WebsiteId == customer.FrontWebsiteId);
                            if (websiteInfo != null)
                            {
                                // If the website row is missing, warehouseId stays null at this
                                // point.
                                warehouseId = websiteInfo.NativeWarehouseId;
                            }
                        }
                    }
                    else
                    {
                        // For all other sources, an ExpressSourceType of 集运入库 needs both
                        // warehouses and a transport line between them. Otherwise the fixed-target
                        // path runs, the same as in the 集运入库 branch above.
                        if (bizExpress.ExpressSourceId == (byte)ExpressSourceType.集运入库)
                        {
                            if (value.WarehouseId == null)
                            {
                                throw new MellatecException((int)ErrorCode.Invalid, 255, 218, value.Language);
                            }
                            if (value.TargetWarehouseId == null)
                            {
                                throw new MellatecException((int)ErrorCode.Invalid, 255, 219, value.Language);
                            }
                            warehouseId = value.WarehouseId.Value;
                            targetWarehouse = value.TargetWarehouseId.Value;
                            // Called for its checks only; its result isn't used.
                            CheckExpressTransportLineIsExist(value.WarehouseId.Value, value.TargetWarehouseId.Value, value.Language);
                        }
                        else
                        {
                            targetWarehouse = 39;
                            if (string.IsNullOrEmpty(value.ReceiverName))
                            {
                                throw new MellatecException((int)ErrorCode.Invalid, 255, 223, value.Language);
                            }
                            if (string.IsNullOrEmpty(value.ReceiverAddress))
                            {
                                throw new MellatecException((int)ErrorCode.Invalid, 255, 224, value.Language);
                            }
                            var websiteInfo = erp.FrontWebsites.FirstOrDefault(p => p.WebsiteId == customer.FrontWebsiteId);
                            if (websiteInfo != null)
                            {
                                warehouseId = websiteInfo.NativeWarehouseId;
                            }
                        }
                    }
                    //验证Cod代收
                    if (value.CodAmount!=null)
                                {
                        var codconfig = erp.CustomerCodServices.FirstOrDefault(m => m.CustomerId == customer.CustomerId && (m.ApplyStatu == (byte)ApplyType.LockOut && m.IsNormal));
                                    if (codconfig == null)
                                    {
                                        throw new MellatecException("当前客户未开通Cod服务");
                                    }
                                    if (value.CodAmount > codconfig.MaxCodAmount || value.CodAmount < codconfig.MinCodAmount)
                                    {
                                        throw new MellatecException("Cod的值的超出配置范围" + codconfig.MinCodAmount.ToString("0.00") + "~" + codconfig.MaxCodAmount.ToString("0.00"));
                                    }
                                }
                    // Both values are written back to the request because the order's WarehouseId
                    // and TargetWarehouseId are later set from the request, not from these locals.
                    value.WarehouseId = warehouseId.Value;
                    value.TargetWarehouseId = targetWarehouse.Value;
                    // Takes the FeeRate of the customer's first COD service row, with no status
                    // filter. It is used only when the extend record has no rate of its own.
                    var codRate = erp.CustomerCodServices.Where(x => x.CustomerId == bizExpress.CustomerId).Select(x => x.FeeRate).FirstOrDefault();//默认转单费率
                    bool IsPickupTransport = false;
                    // 集运入库 orders always use 送货上门 pickup, whatever the caller sent. Other orders
                    // count as pickup transport only when they chose 送货上门.
                    if (bizExpress.SourceId == (byte)ExpressSource.集运入库)
                    {
                        value.PickMethondId = (byte)PickupMode.送货上门;
                        IsPickupTransport = true;
                        if (string.IsNullOrEmpty(value.VehicleModelName) && value.VehicleModelId != null)
                        {
                            // When only a vehicle model id is given, its name is looked up from
                            // the vehicle model list. An id with no match makes ModelName throw on
                            // a null entry.
                            var listMode = new VehicleCarsManage().GetVehicleModels();
                            value.VehicleModelName = listMode.FirstOrDefault(a => a.Id == value.VehicleModelId).ModelName;
                        }
                    }
                    else
                    {
                        IsPickupTransport = value.PickMethondId == (byte)PickupMode.送货上门;
                    }
                    // The extend record holds COD, pickup time, vehicle and billing fields. It is
                    // updated if it exists and otherwise created. Both paths add the COD fee to
                    // the message list with the receiver as payer.
                    var codModel = erp.BusinessExpressExtends.FirstOrDefault(p => p.ExpressId == expressId);
                    if (codModel != null)
                    {
                        codModel.TranToolId = value.TranToolId;
                        if (value.CodAmount != null)
                        {
                            codModel.CodAmount = value.CodAmount;
                            codModel.CodCurrencyCode = customer.DefaultCurrencyCode;
                            OrderFeeEtoList.Add(new OrderFeeEto() { FeeTypeId = (byte)ProductFeeType.CodAmount, Amount = codModel.CodAmount.Value, PaymentPartyId = (byte)PaymentParty.Receiver });
                        }
                        else
                        {
                            // Leaving out CodAmount on an update clears both the COD amount and
                            // its currency.
                            codModel.CodAmount = null;
                            codModel.CodCurrencyCode = null;
                        }
                        codModel.ExpectPickUpTime = value.ExpectPickupTime;
                        codModel.ExpectPickUpEndTime = value.ExpectPickupEndTime;
                        codModel.PickupMethodId = value.PickMethondId;
                        codModel.IsDeliverGoods = IsPickupTransport;
                        codModel.Rate = value.Rate;
                        codModel.LicensePlate = value.VehicleModelName;
                        codModel.VehicleModelId = value.VehicleModelId;
                        // BillingMethod is 卫星面单 for 集运入库 orders and 无 for all others, in both the
                        // update and the create path.
                        codModel.BillingMethod = bizExpress.SourceId == (byte)ExpressSource.集运入库 ? (byte)BillingMethod.卫星面单 : (byte)BillingMethod.无;

                        codModel.ModifiedOn = System.DateTime.Now;
                        codModel.ModifiedByName = custName;
                    }
                    else
                    {
                        codModel = new BusinessExpressExtend();
                        codModel.UniqueId = System.Guid.NewGuid();
                        codModel.ExpressId = bizExpress.ExpressId;
                        codModel.ExpectPickUpTime = value.ExpectPickupTime;
                        codModel.ExpectPickUpEndTime = value.ExpectPickupEndTime;
                        codModel.TranToolId = value.TranToolId;
                        codModel.Rate = value.Rate;
                        codModel.LicensePlate = value.VehicleModelName;
                        codModel.VehicleModelId = value.VehicleModelId;
                        codModel.IsDeliverGoods = IsPickupTransport;
                        codModel.BillingMethod = bizExpress.SourceId == (byte)ExpressSource.集运入库 ? (byte)BillingMethod.卫星面单 : (byte)BillingMethod.无;
                        if (value.CodAmount != null)
                        {
                            codModel.CodAmount = value.CodAmount;
                            codModel.CodCurrencyCode = customer.DefaultCurrencyCode;
                            var orderFeeEto = new OrderFeeEto()
                            {
                                FeeTypeId = (byte)ProductFeeType.CodAmount,
                                Amount = codModel.CodAmount.Value,
                                PaymentPartyId = (byte)PaymentParty.Receiver
                            };
                            OrderFeeEtoList.Add(orderFeeEto);
                        }
                        codModel.CreatedOn = System.DateTime.Now;
                        codModel.ModifiedOn = codModel.CreatedOn;
                        codModel.CreatedByName = custName;
                        codModel.PickupMethodId = value.PickMethondId;
                        erp.BusinessExpressExtends.AddObject(codModel);
                    }
                    // An existing FeeRate is never overwritten, so the customer default is applied
                    // only the first time.
                    if (!codModel.FeeRate.HasValue)
                    {
                        codModel.FeeRate = codRate;
                    }
                    // A non-numeric TargetCityId makes long.Parse throw. Zero or negative ids
                    // leave Destination unchanged, and an unknown positive id throws on the null
                    // city.
                    if ((!string.IsNullOrEmpty(value.TargetCityId)))
                    {
                        var cityId = long.Parse(value.TargetCityId);
                        if (cityId > 0)
                        {
                            codModel.Destination = erp.Cities.FirstOrDefault(x => x.CityId == cityId).EnName;
                        }
                    }
                    // A missing or non-positive count becomes 1, so the split-number and
                    // package-item code below always has a count of at least one.
                    if ((value.PackageCount == null) || (value.PackageCount <= 0))
                {
                        value.PackageCount = 1;
                }
                    if (string.IsNullOrEmpty(value.GoodsName))
                    {
                        value.GoodsName = "包裹";
                    }
                    // Exactly one existing item is updated in place and none causes one to be
                    // created. With two or more items, none of them is touched.
                    var packageItem = erp.ExpressPackageItems.Where(x => x.ExpressId == bizExpress.ExpressId).ToList();
                    if (packageItem.Count == 1)
                    {
                        var package = packageItem.FirstOrDefault();
                        package.PackageCount = value.PackageCount.Value;
                        package.ItemName = value.GoodsName;
                    }
                    if (packageItem == null || packageItem.Count == 0)
                    {
                        var package = new ExpressPackageItem
                        {
                            UniqueId = System.Guid.NewGuid(),
                            ExpressId = bizExpress.ExpressId,
                            PackageCount = value.PackageCount.Value,
                            ItemName = value.GoodsName
                        };
                        erp.ExpressPackageItems.AddObject(package);
                    }
                    // Split numbers are rebuilt only when their count differs from the package
                    // count. For order X with 3 packages, the result is X-1, X-2, X-3 with Sort 1
                    // to 3. With a single package, the number is X itself with Sort 1. A matching
                    // count keeps the existing rows unchanged.
                    var splitNo = erp.BusinessExpressSplitNoes.Where(p => p.ExpressId == bizExpress.ExpressId).ToList();
                    if (splitNo == null || splitNo.Count != value.PackageCount.Value)
                    {
                        if (splitNo != null)
                        {
                            foreach (var item in splitNo)
                            {
                                erp.BusinessExpressSplitNoes.DeleteObject(item);
                            }
                        }
                        if (value.PackageCount.Value == 1)
                        {
                            var exmodel = new BusinessExpressSplitNo
                            {
                                Id = System.Guid.NewGuid(),
                                ExpressId = bizExpress.ExpressId,
                                SplitNo = bizExpress.ExpressNo,
                                Sort = 1
                            };
                            erp.BusinessExpressSplitNoes.AddObject(exmodel);
                        }
                        else
                        {
                            for (int i = 1; i <= value.PackageCount; i++)
                            {
                                var exmodel = new BusinessExpressSplitNo
                                {
                                    Id = System.Guid.NewGuid(),
                                    ExpressId = bizExpress.ExpressId,
                                    SplitNo = bizExpress.ExpressNo + "-" + i,
                                    Sort = i
                                };
                                erp.BusinessExpressSplitNoes.AddObject(exmodel);
                            }
                        }
                }

                    
                    // A positive COD amount updates or creates the finance row with fee item 1,
                    // using the COD amount as both GoodAmount on update and Credit. A null or zero
                    // amount deletes that row.
                    if(codModel.CodAmount!=null && codModel.CodAmount.Value > default(decimal))
                        {
                    var codfinanceFreight = erp.PackageItem2FinanceDetails.FirstOrDefault(p => p.FeeItem == 1 && p.PackageId == bizExpress.ExpressId);
                    if (codfinanceFreight!= null)
                            {
                        codfinanceFreight.GoodAmount = codModel.CodAmount.Value;
                        codfinanceFreight.Credit = codModel.CodAmount.Value;
                    }
                            else
                            {
                                // This create uses the order's GoodAmount, already set above, and
                                // the order's own CurrencyCode rather than the customer's default.
                                service.CreatePackageItem2FinanceDetails(erp, bizExpress.ExpressId, bizExpress.ExpressNo, 1, bizExpress.GoodAmount, codModel.CodAmount.Value, bizExpress.CurrencyCode);
                            }
                    }
                        else
                        {
                        var codfinanceFreight = erp.PackageItem2FinanceDetails.FirstOrDefault(p => p.FeeItem == 1 && p.PackageId == bizExpress.ExpressId);
                        if (codfinanceFreight != null)
                        {
                            erp.PackageItem2FinanceDetails.DeleteObject(codfinanceFreight);
                        }
                }
                    #region 添加寄件人信息
                    // Images are fully replaced: every stored image row is deleted, then one row
                    // is added for each request image. An empty or null ImageList leaves the order
                    // with no images.
                    var expressImageList =
                        erp.Express2ImageInfos.Where(p => p.ExpressId == bizExpress.ExpressId).ToList();
                    if (expressImageList.Count() > 0)
                    {
                        foreach (var row in expressImageList)
                        {
                            erp.Express2ImageInfos.DeleteObject(row);
                        }
                    }
                    var httpUrl = string.Empty;
                    if (value.ImageList != null && value.ImageList.Count() > 0)
                    {
                       var aliYunOssUploadFile = new AliYunBasicOssUploadFile(Mellatec.Api.Enums.CatalogType.Escompte);
                        foreach (var img in value.ImageList)
                        {
                            var imgUrl = "";
                            // Any value containing "http" is kept as given. Anything else is
                            // treated as an OSS object key and turned into a URL by GetOssUrl.
                            if (img.Contains("http"))
                            {
                                imgUrl = img;
                            }
                            else
                            {
                                imgUrl = aliYunOssUploadFile.GetOssUrl(img);
                            }
                            var expressImageModel = new Express2ImageInfos();
                            expressImageModel.UniqueId = System.Guid.NewGuid();
                            expressImageModel.ExpressId = bizExpress.ExpressId;
                            expressImageModel.ImageUrl = imgUrl;
                            expressImageModel.TypeId = (byte)ImageType.ExpressImage;
                            erp.Express2ImageInfos.AddObject(expressImageModel);
                            // The first image URL is kept for use as the product image in the 快递闪送
                            // message.
                            if (string.IsNullOrEmpty(httpUrl))
                        {
                                httpUrl = imgUrl;
                            }
                        }
                    }
                    //收件人修改信息
                    bizExpress.ExpressModeId = value.ExpressModeId;
                    bizExpress.PayTypeId = value.PayTypeId;
                    bizExpress.ExpressTypeId = value.ExpressTypeId;
                    bizExpress.CustomerRemark = value.CustomerRemark;
                    bizExpress.WarehouseId = value.WarehouseId.Value;
                    bizExpress.TargetWarehouseId = value.TargetWarehouseId.Value;
                    bizExpress.ModifiedById = customerId;
                    bizExpress.ModifiedByName = custName;
                    bizExpress.ModifiedOn = System.DateTime.Now;
                    // The contact row is assumed to exist; a missing row throws a
                    // NullReferenceException on the first assignment.
                    var customerInfoes =
                        erp.Express2ContactInfoes.FirstOrDefault(p => p.ExpressId == bizExpress.ExpressId);
                    customerInfoes.SendName = value.SendName;
                    customerInfoes.SendMobile = value.SendMobile;
                    customerInfoes.SendAddress = value.SendAddress;
                    customerInfoes.ReceiverName = value.ReceiverName;
                    customerInfoes.ReceiverMobile = value.ReceiverMobile;
                    customerInfoes.ReceiverAddress = value.ReceiverAddress;
                    customerInfoes.AddressLabel = value.AddressLabel;
                    // Coordinates are parsed only when supplied, so an empty string keeps the
                    // stored value. A non-numeric string makes decimal.Parse throw.
                    if (!string.IsNullOrEmpty(value.SendLatSize))
                    {
                        customerInfoes.SendLatSize = decimal.Parse(value.SendLatSize);
                    }
                    if (!string.IsNullOrEmpty(value.SendLngSize))
                    {
                        customerInfoes.SendLngSize = decimal.Parse(value.SendLngSize);
                    }
                    if (!string.IsNullOrEmpty(value.ReceiverLatSize))
                    {
                        customerInfoes.ReceiverLatSize = decimal.Parse(value.ReceiverLatSize);
                    }
                    if (!string.IsNullOrEmpty(value.ReceiverLngSize))
                    {
                        customerInfoes.ReceiverLngSize = decimal.Parse(value.ReceiverLngSize);
                    }
                    //重量和票数
                    bizExpress.Weight = value.Weight;

                    // A code is created only once, so later edits keep the same code and
                    // SynNotifiedOn.
                    if (String.IsNullOrEmpty(bizExpress.VerificationCode))
                    {
                        var randomBytes = new byte[4];
                        using (var rng = new RNGCryptoServiceProvider())
                        {
                            rng.GetBytes(randomBytes);
                        }
                        // Makes a six-digit code from 100000 to 999998. A random value of 900000
                        // gives 900000 % 899999 = 1, which yields 100001.
                        var Verification = 100000 + (int)(BitConverter.ToUInt32(randomBytes, 0) % 899999);
                        bizExpress.VerificationCode = Verification.ToString();
                        bizExpress.SynNotifiedOn = System.DateTime.Now;
                    }
                    // The message is built before the save but is sent only after SaveChanges
                    // succeeds.
                    if (isFlashExpress)
                    {
                        //闪送推送订单修改
                        packageModel.CustomerId = customer.CustomerId;
                        packageModel.OrderNo = bizExpress.ExpressNo;
                        packageModel.OrderTypeId = (byte)PackageType.Delivery;
                        // 寄付 maps to OpenAccount and every other pay type maps to PayOnDelivery.
                        packageModel.PaymentTypeId = value.PayTypeId == (byte)PayTypeEnum.寄付 ? (byte)DeliveryOrderPayTypeEnum.OpenAccount : (byte)DeliveryOrderPayTypeEnum.PayOnDelivery;
                        packageModel.SerialNo = bizExpress.VerificationCode;
                        packageModel.OrderTime = bizExpress.CreatedOn;
                        packageModel.USD2KHRRate = codModel.Rate;
                        packageModel.Remark = value.CustomerRemark;
                        packageModel.ExpectedPickUpOn = value.ExpectPickupTime;
                        packageModel.ExpectedPickUpEnd = value.ExpectPickupEndTime;
                        // If no pickup method is stored, the pickup type defaults to 1.
                        packageModel.PickupTypeId = codModel.PickupMethodId ?? 1;
                        packageModel.OrderAddressEto = new CreateExpressPackageAddressEto()
                        {
                            ShippingName = customerInfoes.SendName,
                            ShippingMobile = customerInfoes.SendMobile,
                            ShippingAddress = customerInfoes.SendAddress,
                            ShippingLat = customerInfoes.SendLatSize.Value,
                            ShippingLng = customerInfoes.SendLngSize.Value,
                            ReceivingName = customerInfoes.ReceiverName,
                            ReceivingMobile = customerInfoes.ReceiverMobile,
                            ReceivingAddress = customerInfoes.ReceiverAddress,
                            ReceivingLat = customerInfoes.ReceiverLatSize.Value,
                            ReceivingLng = customerInfoes.ReceiverLngSize.Value,
                        };
                        // The order is sent as one item of quantity 1, named from the dictionary
                        // entry for its express type. A missing entry or image gives empty
                        // strings.
                        var productType = erp.Base_Dictionary.FirstOrDefault(p => p.Type == (int)ExpressType.ExpressType && p.Value == value.ExpressTypeId);
                        packageModel.OrderItems = new List<OrderItemEto>()
                        {
                            new OrderItemEto()
                            {
                                Quantity = 1,
                                ProductImgUrl = httpUrl??"",
                                ProductName = productType?.KHName??"",
                                ProductCnName = productType?.CnName??"",
                                ProductEnName = productType?.EnName??""
                            }
                        };
                        packageModel.OrderFeeEtoList = OrderFeeEtoList;
                    }
                    // Writes all tracked deletes, inserts and updates at once. A result of zero is
                    // treated as failure and throws.
                    if (erp.SaveChanges() > 0)
                    {
                        #region 推送快递闪送队列
                        // A publishing failure is only logged, so a saved order still returns its
                        // id even when the update message was not queued.
                        try
                        {
                            if (isFlashExpress && packageModel != null)
                        {
                                //推送订单信息到闪送队列服务修改
                                var routeKey = System.Configuration.ConfigurationManager.AppSettings["RabbitMQDefaultBatch"] ?? "250519";
                                var configKey = "DeliverOrder.UpdateOrder" + routeKey;
                                RabbitProducerBuilder rabbitProducerBuilder = new RabbitProducerBuilder();
                                // Sends the serialized message to the direct exchange with the
                                // routing key built above.
                                rabbitProducerBuilder.SetExchange("Loda.DeliverOrder.Exchange", "direct", false)
                                     .SetRoutingKey(configKey).Build().PublishMessage(Newtonsoft.Json.JsonConvert.SerializeObject(packageModel), 0);  //闪送修改订单
                                Mellatec.Trace.ServerSide.Instance.Info(string.Format("闪送单：{0}，推送更改订单信息进入队列",packageModel.OrderNo));
                            }
                        }
                        catch(Exception ex1)
                        {
                            Mellatec.Trace.ServerSide.Instance.Info("推送消息队列失败,原因："+ex1.Message);
                        }
                    
                        #endregion 
                       
                        // The response is filled only on this success path, after the save and the
                        // publish attempt.
                        data.ExpressId = bizExpress.ExpressId.ToString();
                        data.ExpressNo = bizExpress.ExpressNo;
                    }
                    else
                    {
                        // Reached when SaveChanges wrote no rows.
                        throw new MellatecException((int)MellatecErrorCode.Failure, 255, 80, value.Language);
                    }
                    #endregion
                }
            }
            catch (MellatecException y1)
            {
               // Exceptions thrown above, including those from parsing and null lookups, reach the
               // caller. Only the publish step handles its own errors.
               throw y1;                
            }
            catch (Exception e1)
            {
               throw e1;
            }
            // Any exception on the way means this line is not reached, so a returned response
            // always has both fields set.
            return data;
        }
    }
}
