using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Mellatec.Data.SqlClient;
using Mellatec.Api.Request.Package;
using Mellatec.Api.Enums.EndParcel;

using System.Transactions;
using Mellatec.Api;
using System.Net.Http.Headers;
using System.Net.Http;

using System.Xml.Serialization;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using Mellatec.Api.Domain;
using Mellatec.Api.Eto;
using System.Web;
using Newtonsoft.Json.Linq;
using static Mellatec.Api.Enums.CommonEnum;
using LocationType = Mellatec.Api.Enums.EndParcel.LocationType;
using TransportPackage = Mellatec.Data.SqlClient.TransportPackage;
using TransportPackageItem = Mellatec.Data.SqlClient.TransportPackageItem;
using TransportType = Mellatec.Api.Enums.EndParcel.TransportType;

namespace PelbeRex.OrdersApi.Core.EndParcel
{
    /// <summary>
    /// 尾程获取包裹
    /// </summary>
    public class EndParcelManage
    {

        /// <summary>
        /// 快递下单同步
        /// </summary>
        /// <param name="input"></param>

        public void SynchronizeEndParcels(SyncEndParcelRequest input)
        {
            using (ErpEntities pgWrite = new ErpEntities())
            {
                var expressPlatform = pgWrite.ExpressPlatforms.FirstOrDefault(x => x.PlatformType == input.PlatformType);

                var customer = pgWrite.Customers.FirstOrDefault(m => m.CustomerCode == expressPlatform.CustomerCode);

                if (customer == null)
                {
                    throw new Exception("无法获取ERP系统的客户代码，请检测配置文件是否正确配置！");
                }

                var receiveWarehouseId = input.ParcelType == Mellatec.Api.Enums.InterPackageSourceType.FbaLast ? 6 : 39; //默认给 坂田东门仓

                PopWarehouseInfo popWarehouseInfo = new PopWarehouseInfo();

                if (!string.IsNullOrEmpty(input.StationCode) && input.ParcelType != Mellatec.Api.Enums.InterPackageSourceType.FbaLast)// 根据提货站点编码去查找PopWarehouse仓
                {
                    popWarehouseInfo = WarehouseHelper.GetPopWarehouseByStationCode(pgWrite, input.StationCode);
                    if (popWarehouseInfo == null || popWarehouseInfo.WarehouseId == 0)
                    {
                        // 发送企微通知
                        HttpHelper.SendWechatWebhook(input.TrackingNumber + ":站点编码：" + input.StationCode + " 未找到站点信息！", WebhookNoticeType.Platform);
                    }
                }
                else
                    popWarehouseInfo = WarehouseHelper.GetPopWarehouseByDistrictAdnStreet(input.ReceiverLat, input.ReceiverLng, input.ReceiverDistrictId, input.ReceiverStreetId, customer.FrontWebsiteId);//根据经纬度获取提货仓数据



                if (popWarehouseInfo == null || popWarehouseInfo.WarehouseId == 0)
                {
                    HttpHelper.SendWechatWebhook(string.Format("{0}:站点编码：{1}Lat:{2}lng:{3}DistrictId:{4}StreetId{5} 未找到站点信息！", input.TrackingNumber, input.StationCode, input.ReceiverLat, input.ReceiverLng, input.ReceiverDistrictId, input.ReceiverStreetId), WebhookNoticeType.Platform);
                }
                //提货仓
                if (input.ParcelType == Mellatec.Api.Enums.InterPackageSourceType.FbaLast && !string.IsNullOrEmpty(input.SenderLat) && !string.IsNullOrEmpty(input.SenderLng))
                {
                    var wareList = WarehouseHelper.GetWarehouseByLatAndLng(input.SenderLat, input.SenderLng, "CN", 1, customer.FrontWebsiteId, 1); //2023-02-10 尾程经纬度获取处理仓库保持统一
                    if (wareList != null && wareList.Count > 0)
                    {
                        receiveWarehouseId = (int)wareList.FirstOrDefault().WarehouseId;
                    }
                }

                if (input.ParcelType != Mellatec.Api.Enums.InterPackageSourceType.FbaLast)
                {
                    if (expressPlatform.StartWarehouseId != null)
                    {
                        receiveWarehouseId = expressPlatform.StartWarehouseId.Value;
                    }
                }

                string cnName = string.Empty;
                long QuantityTotal = 0;
                // This scope covers only the big bag, parcel detail and product rows; the inbound
                // package or business order is written in a second, separate scope below, so a
                // failure there leaves these rows committed.
                using (TransactionScope tsBig = new TransactionScope())
                {


                    // Reached even when the station-code lookup returned null, because
                    // popWarehouseInfo is only checked for a webhook above, so a null result
                    // throws here rather than being skipped.
                    if (popWarehouseInfo.IsNotSure)
                    {
                        // At most one PlatformUpdateTagetWarehouse row with OrderType 1 is kept
                        // per tracking number, so repeated pushes of an uncertain-warehouse parcel
                        // notify once and insert once.
                        var tagertWarehouse = pgWrite.PlatformUpdateTagetWarehouses.FirstOrDefault(x => x.OrderNo == input.TrackingNumber && x.OrderType == 1);
                        if (tagertWarehouse == null)
                        {
                            var phone = input.ReceiverMobile;
                            // Falls back to ReceiverPhone only when ReceiverMobile is null or
                            // empty; a non-empty mobile always wins.
                            if (input.ReceiverMobile != input.ReceiverPhone && string.IsNullOrEmpty(input.ReceiverMobile))
                            {
                                phone = input.ReceiverPhone;
                            }
                            //发送客服  【FBA】找仓异常群
                            HttpHelper.SendWechatWebhook(string.Format("转运包裹：{0} 目标仓{1}异常，请及时改正", input.TrackingNumber, popWarehouseInfo.WarehouseId), WebhookNoticeType.Platform);
                            //往package 的头程包裹表，添加一条记录

                            tagertWarehouse = new PlatformUpdateTagetWarehouse()
                            {
                                UniqueId = Guid.NewGuid(),
                                OrderNo = input.TrackingNumber,
                                CustomerCode = customer.CustomerCode,
                                OrderType = 1,
                                ProcessStatus = 1,
                                OldWarehouseId = popWarehouseInfo.WarehouseId,
                                ReceiverName = input.ReceiverName,
                                ReceiverPhone = phone,
                                ProvinceName = input.ReceiverProvince,
                                CityName = input.ReceiverCity,
                                DistrictName = input.ReceiverDistrict,
                                DetailAddress = input.ReceiverAddress,
                                CreatedOn = DateTime.UtcNow.AddHours(8),
                                CreatedById = 0,
                                CreatedByName = "sys"
                            };

                            pgWrite.PlatformUpdateTagetWarehouses.AddObject(tagertWarehouse);
                        }

                    }
                    try
                    {
                        var bigId = 0;

                        if (input.Parcel != null && !string.IsNullOrEmpty(input.Parcel.BigBagID))
                        {
                            var dataBigBag = pgWrite.EndParcels.FirstOrDefault(x => x.BigBagID == input.Parcel.BigBagID);
                            if (dataBigBag == null)
                            {
                                dataBigBag = new Mellatec.Data.SqlClient.EndParcel
                                {
                                    ParcelType = (byte)input.ParcelType,
                                    ParcelStatus = (int)ParcelStatus.PendingPickup,
                                    BigBagID = input.Parcel.BigBagID ?? string.Empty,
                                    BigBagWeight = input.Parcel.BigBagWeight,
                                    BigBagWeightUnit = input.Parcel.BigBagWeightUnit,
                                    ParcelQuantity = input.Parcel.ParcelQuantity,
                                    webSiteId = customer.FrontWebsiteId,
                                    WarehouseId = receiveWarehouseId,
                                    CreatedOn = DateTime.Now,
                                    CreatedById = 0,
                                    CreatedByName = "系统推送"
                                };

                                pgWrite.EndParcels.AddObject(dataBigBag);
                                // Saved at once so the database assigns the identity Id, which
                                // bigId reads below; without this save every detail and product
                                // row would be linked to Id 0.
                                pgWrite.SaveChanges();
                            }
                            else
                            {
                                dataBigBag.ParcelQuantity = input.Parcel.ParcelQuantity;
                                dataBigBag.BigBagWeight = input.Parcel.BigBagWeight;
                                dataBigBag.BigBagWeightUnit = input.Parcel.BigBagWeightUnit;
                                dataBigBag.ModifiedOn = DateTime.Now;
                                dataBigBag.ModifiedById = 0;
                                dataBigBag.ModifiedByName = "系统推送";
                            }

                            // Stays 0 when no BigBagID is pushed, so a new parcel detail and its
                            // products carry ParcelId 0 until SynchronizeEndParcelRelationship
                            // links them to a bag.
                            bigId = dataBigBag.Id;
                        }

                        // The parcel detail is keyed on LogisticsOrderCode alone; a repeat push
                        // with the same code updates the existing row instead of adding a second
                        // one.
                        var parcelItem = pgWrite.EndParcelDetails.FirstOrDefault(x => x.LogisticsOrderCode == input.LogisticsOrderCode);

                        if (parcelItem == null)
                        {
                            parcelItem = new EndParcelDetail
                            {
                                ParcelId = bigId,
                                LogisStatus = (int)LogisStatus.PendingPickup,
                                ParcelType = (byte)input.ParcelType,
                                LogisticsOrderCode = input.LogisticsOrderCode ?? string.Empty,
                                TrackingNumber = input.TrackingNumber,
                                Remark = input.Remark,
                                ParentOrder = input.ParentOrder,
                                Price = input.Price,
                                PriceUnit = input.PriceUnit,
                                PriceCurrency = input.PriceCurrency,
                                Weight = input.Weight,
                                WeightUnit = input.WeightUnit,
                                Width = input.Width,
                                Length = input.Length,
                                Height = input.Height,
                                DimensionUnit = input.DimensionUnit,
                                Volume = input.Volume,
                                VolumeUnit = input.VolumeUnit,
                                Size = input.Size,
                                OrderNo = input.OrderNo,
                                CreatedById = 0,
                                CreatedByName = "系统推送",
                                CreatedOn = DateTime.Now,
                                WarehouseId = receiveWarehouseId,
                            };

                            
                            pgWrite.EndParcelDetails.AddObject(parcelItem);
                            // Saved here so parcelItem.Id exists before product rows reference it
                            // through ParcelItemId.
                            pgWrite.SaveChanges();
                        }
                        else
                        {
                            // A repeat push without BigBagID keeps the parcel's existing bag
                            // link, for the detail and for the products added below.
                            if (bigId == 0) { bigId = parcelItem.ParcelId ?? 0; }
                            parcelItem.ParcelId = bigId;
                            parcelItem.LogisticsOrderCode = input.LogisticsOrderCode ?? string.Empty;
                            parcelItem.TrackingNumber = input.TrackingNumber;
                            parcelItem.Remark = input.Remark;
                            parcelItem.ParentOrder = input.ParentOrder;
                            parcelItem.Price = input.Price;
                            parcelItem.PriceUnit = input.PriceUnit;
                            parcelItem.PriceCurrency = input.PriceCurrency;
                            parcelItem.Weight = input.Weight;
                            parcelItem.WeightUnit = input.WeightUnit;
                            parcelItem.Width = input.Width;
                            parcelItem.Length = input.Length;
                            parcelItem.Height = input.Height;
                            parcelItem.DimensionUnit = input.DimensionUnit;
                            parcelItem.Volume = input.Volume;
                            parcelItem.VolumeUnit = input.VolumeUnit;
                            parcelItem.Size = input.Size;
                            parcelItem.ModifiedOn = DateTime.Now;
                            parcelItem.ModifiedById = 0;
                            parcelItem.ModifiedByName = "系统推送";
                            parcelItem.WarehouseId = receiveWarehouseId;
                        }

                        // Sender and receiver fields are copied on both the insert and the update
                        // path, so the latest push always overwrites them.
                        parcelItem.SenderName = input.SenderName;
                        parcelItem.SenderPhone = input.SenderPhone;
                        parcelItem.SenderMobile = input.SenderMobile;
                        parcelItem.SenderCountry = input.SenderCountry;
                        parcelItem.SenderProvince = input.SenderProvince;
                        parcelItem.SenderCity = input.SenderCity;
                        parcelItem.SenderDistrict = input.SenderDistrict;
                        parcelItem.SenderStreet = input.SenderStreet;
                        parcelItem.SenderAddress = input.SenderAddress;
                        parcelItem.ReceiverName = input.ReceiverName;
                        parcelItem.ReceiverPhone = input.ReceiverPhone;
                        parcelItem.ReceiverMobile = input.ReceiverMobile;
                        parcelItem.ReceiverCountry = input.ReceiverCountry;
                        parcelItem.ReceiverProvince = input.ReceiverProvince;
                        parcelItem.ReceiverCity = input.ReceiverCity;
                        parcelItem.ReceiverDistrict = input.ReceiverDistrict;
                        parcelItem.ReceiverStreet = input.ReceiverStreet;
                        parcelItem.ReceiverAddress = input.ReceiverAddress;

                        // Existing products are replaced only when the push carries at least one
                        // product; a push with an empty or null list leaves the stored products
                        // untouched.
                        if (input.Parcel != null && input.Parcel.Products != null && input.Parcel.Products.Count > 0)
                        {
                            //品名处理
                            foreach (var item in pgWrite.EndParcelDetailProducts.Where(x => x.ParcelItemId == parcelItem.Id).ToList())
                            {
                                // Old product rows are deleted before the new ones are added, so a
                                // repeat push replaces the list rather than appending duplicates.
                                pgWrite.EndParcelDetailProducts.DeleteObject(item);
                            }
                            foreach (var product in input.Parcel.Products)
                            {
                                // Keeps the first non-empty CnName in push order; it names the
                                // inbound package item when no product list reaches that step.
                                if (string.IsNullOrEmpty(cnName) && !string.IsNullOrEmpty(product.CnName))
                                {
                                    cnName = product.CnName;
                                }
                                if (product.Quantity != null)
                                {
                                    // Products with a null Quantity are skipped in the sum, e.g.
                                    // quantities 2, null and 3 give 5.
                                    QuantityTotal += product.Quantity; //计算件数总和
                                }

                                var epProduct = new EndParcelDetailProduct
                                {
                                    ParcelId = bigId,
                                    ParcelItemId = parcelItem.Id,
                                    Name = product.Name,
                                    CnName = product.CnName,
                                    LocalName = product.LocalName,
                                    Price = product.Price,
                                    ItemPrice = product.ItemPrice,
                                    PriceUnit = product.PriceUnit,
                                    PriceCurrency = product.PriceCurrency,
                                    Quantity = product.Quantity,
                                    CreatedOn = DateTime.Now,
                                    CreatedById = 0,
                                    CreatedByName = "系统推送",
                                    ProductImage = product.ProductImage
                                };
                                pgWrite.EndParcelDetailProducts.AddObject(epProduct);
                            }
                        }
                        // Flushes the product changes and any uncertain-warehouse record before
                        // the scope is completed; Complete only marks the scope, the commit
                        // happens when it is disposed.
                        pgWrite.SaveChanges();
                        tsBig.Complete();
                    }
                    catch
                    {
                        throw;
                    }
                }

                // For China1688 parcels that carry a ParentOrder, only the bag, detail and product
                // rows are kept; no business order or inbound package is created.
                if (input.ParcelType == Mellatec.Api.Enums.InterPackageSourceType.China1688 && (!string.IsNullOrEmpty(input.ParentOrder) && input.ParentOrder.Length > 0))
                {
                    return;
                }


                using (TransactionScope ts = new TransactionScope())
                {
                    try
                    {

                        // Existing orders are matched only within the last three months, so a
                        // tracking number reused after that creates a new order instead of reusing
                        // an old one.
                        var limteDate = DateTime.Now.AddMonths(-3);//限定几个月以内的包裹，防止跨期
                        if (input.ParcelType == Mellatec.Api.Enums.InterPackageSourceType.FbaLast)  //处理FBA业务
                        {

                            // The FBA business order is created only once per tracking number
                            // inside the three-month window; a repeat push changes none of its
                            // rows.
                            var dataExpress = pgWrite.BusinessExpresses.FirstOrDefault(x => x.ExpressNo == input.TrackingNumber && x.CreatedOn >= limteDate);

                            if (dataExpress == null)
                            {
                                //增加FBA头程订单
                                dataExpress = new BusinessExpress()
                                {
                                    ExpressId = Guid.NewGuid(),
                                    CustomerId = customer.CustomerId,
                                    CustomerName = customer.CustomerName,
                                    ExpressNo = input.TrackingNumber,
                                    ExpressModeId = (byte)(input.ServiceType == 1 ? 1 : 5), //默认1 465需求，默认123，否则45，后期需配置
                                    ExpressStatuId = (byte)Mellatec.Api.Enums.ExpressStatus.Stocked,
                                    ExpressTranTypeId = (byte)Mellatec.Api.Enums.ExpressTransportTypeEnum.Air_Transport,
                                    ExpressSourceId = (byte)Mellatec.Api.Enums.ExpressSource.API,
                                    CurrencyCode = customer.DefaultCurrencyCode,
                                    PayTypeId = (byte)Mellatec.Api.Enums.PayTypeEnum.Arrears,
                                    CustomerRemark = input.Remark,
                                    WarehouseId = receiveWarehouseId,
                                    TargetWarehouseId = (int)popWarehouseInfo.WarehouseId,
                                    SourceId = (byte)Mellatec.Api.Enums.ExpressSource.ERP_System,
                                    CreatedOn = DateTime.Now,
                                    CreatedById = 0,
                                    CreatedByName = "sys"
                                };

                                // TransportCode 0 repeats the air default from the initialiser;
                                // values outside 0 to 2 keep air.
                                if (input.TransportCode == 0) //空运
                                {
                                    dataExpress.ExpressTranTypeId = (byte)Mellatec.Api.Enums.ExpressTransportTypeEnum.Air_Transport;
                                }
                                if (input.TransportCode == 1) //海运
                                {
                                    dataExpress.ExpressTranTypeId = (byte)Mellatec.Api.Enums.ExpressTransportTypeEnum.Water_Transport;
                                }
                                if (input.TransportCode == 2) //快递
                                {
                                    dataExpress.ExpressTranTypeId = (byte)Mellatec.Api.Enums.ExpressTransportTypeEnum.Express;
                                }

                                pgWrite.BusinessExpresses.AddObject(dataExpress);


                                var dataOrderExpressExtend = new BusinessExpressExtend  //业务单扩展表
                                {
                                    UniqueId = Guid.NewGuid(),
                                    ExpressId = dataExpress.ExpressId,
                                    BillingMethod = 0,
                                    CreatedOn = DateTime.Now,
                                    CreatedByName = "sys"
                                };
                                pgWrite.BusinessExpressExtends.AddObject(dataOrderExpressExtend);

                                int PackageCount = 0;
                                //应该同时插入packageitem表
                                if (input.Parcel != null && input.Parcel.Products != null && input.Parcel.Products.Count > 0)
                                {

                                    foreach (var product in input.Parcel.Products)
                                    {
                                        ExpressPackageItem dataPackItem = new ExpressPackageItem
                                        {
                                            UniqueId = Guid.NewGuid(),
                                            ExpressId = dataExpress.ExpressId,
                                            PackageCount = product.Quantity,
                                            ItemName = product.Name
                                        };

                                        // A product with a null Quantity throws here on the int
                                        // cast, which rolls back this second scope only.
                                        PackageCount += product.Quantity;
                                        pgWrite.ExpressPackageItems.AddObject(dataPackItem);
                                    }
                                }
                                // One split number per unit, numbered from 1, e.g. quantities 2
                                // and 1 on tracking number X give; with no
                                // products none is created.
                                for (int i = 1; i <= PackageCount; i++)
                                {
                                    BusinessExpressSplitNo dataExpSplitNo = new BusinessExpressSplitNo
                                    {
                                        Id = Guid.NewGuid(),
                                        ExpressId = dataExpress.ExpressId,
                                        SplitNo = dataExpress.ExpressNo + "-" + i.ToString(),
                                        Sort = i
                                    };

                                    pgWrite.BusinessExpressSplitNoes.AddObject(dataExpSplitNo);
                                }

                                var dataExpcontact = new Express2ContactInfoes
                                {
                                    UniqueId = Guid.NewGuid(),
                                    ExpressId = dataExpress.ExpressId,
                                    SendName = input.SenderName,
                                    SendMobile = input.SenderMobile,
                                    SendAddress = input.SenderAddress,

                                    ReceiverName = input.ReceiverName,
                                    ReceiverMobile = input.ReceiverMobile,
                                    ReceiverAddress = input.ReceiverAddress,
                                };

                                if (!string.IsNullOrEmpty(input.SenderLat))
                                {
                                    // decimal.Parse uses the current culture and throws on text it
                                    // cannot read, which aborts the business order.
                                    dataExpcontact.SendLatSize = decimal.Parse(input.SenderLat);
                                }

                                if (!string.IsNullOrEmpty(input.SenderLng))
                                {
                                    dataExpcontact.SendLngSize = decimal.Parse(input.SenderLng);
                                }

                                if (!string.IsNullOrEmpty(input.ReceiverLat))
                                {
                                    dataExpcontact.ReceiverLatSize = decimal.Parse(input.ReceiverLat);
                                }

                                if (!string.IsNullOrEmpty(input.ReceiverLng))
                                {
                                    dataExpcontact.ReceiverLngSize = decimal.Parse(input.ReceiverLng);
                                }

                                pgWrite.Express2ContactInfoes.AddObject(dataExpcontact);

                                pgWrite.ExpressOperationTraces.AddObject(new ExpressOperationTrace  //添加操作记录
                                {
                                    UniqueId = Guid.NewGuid(),
                                    ExpressId = dataExpress.ExpressId,
                                    ExpressStatuId = (byte)Mellatec.Api.Enums.ExpressStatus.Stocked,
                                    OperationName = input.SenderName,
                                    OperationOn = DateTime.Now,
                                    WarehouseId = null,
                                    TargetWarehouseId = null
                                });


                            }
                        }
                        else
                        {
                            //业务业添加记录
                            TransportPackage dataParcel = pgWrite.TransportPackages.FirstOrDefault(x => x.ExpressNo == input.TrackingNumber && x.CreatedOn >= limteDate && x.DeletionStateCode == 0);

                            // The inbound package is matched only among non-deleted rows from the
                            // last three months; an existing one is left unchanged.
                            if (dataParcel == null)
                            {
                                dataParcel = new TransportPackage
                                {
                                    UniqueId = Guid.NewGuid(),
                                    WarehouseId = receiveWarehouseId,
                                    ExpressNo = input.TrackingNumber,
                                    CustomerId = customer.CustomerId,
                                    CustomerCode = customer.CustomerCode,
                                    CustomerName = customer.CustomerName,
                                    ReceiverName = input.ReceiverName ?? string.Empty,
                                    RegionId = popWarehouseInfo.RegionId,
                                    RegionName = input.ReceiverDistrict ?? string.Empty,
                                    ProvinceId = popWarehouseInfo.ProvinceId,
                                    ProvinceName = input.ReceiverProvince ?? string.Empty,
                                    CityId = popWarehouseInfo.CityId,
                                    CityName = input.ReceiverCity ?? string.Empty,
                                    DistrictId = popWarehouseInfo.DistrictId,
                                    DistrictName = input.ReceiverDistrict ?? string.Empty,
                                    Mobile = input.ReceiverMobile ?? string.Empty,
                                    Phone = input.ReceiverPhone ?? string.Empty,
                                    Address = input.ReceiverAddress ?? string.Empty,
                                    CreatedOn = DateTime.Now,
                                    CreatedById = 0,
                                    CreatedByName = "sys",
                                    ModifiedOn = DateTime.Now,
                                    ModifiedById = 0,
                                    ModifiedByName = "sys",
                                    DeletionStateCode = 0,
                                    IsNeedQC = false,
                                    NativeLogisticsCompanyId = 10,  //10 代表中国联运
                                    TransportPackageStatuId = (int)PackageStatusEnum.Stored,
                                    TargetWarehouseId = (int)popWarehouseInfo.WarehouseId,
                                    DeliveryTypeId = 1,
                                    IsCreateBySelf = true,
                                    TransportPackageTypeId = (int)PackageType.Business,
                                    IsNeedBox = false,
                                    CreatedAt = Environment.MachineName,
                                    CustomerRemark = input.Remark ?? string.Empty,
                                    Quantity = input.Parcel == null ? null : (int?)input.Parcel.ParcelQuantity,
                                    TransnationalFreightTypes = "LT",  //默认LT
                                    TransnationalFreightTypeId = (int)LineHaulModeEnum.LT,
                                    SourceTypeId = (byte)input.ParcelType,
                                };

                                // TransportCode 0 repeats the LT default; values outside 0 to 2
                                // keep LT.
                                if (input.TransportCode == 0) //空运
                                {
                                    dataParcel.TransnationalFreightTypes = "LT";
                                    dataParcel.TransnationalFreightTypeId = (int)LineHaulModeEnum.LT;
                                }
                                if (input.TransportCode == 1) //海运
                                {
                                    dataParcel.TransnationalFreightTypes = "AT";
                                    dataParcel.TransnationalFreightTypeId = (int)LineHaulModeEnum.AT;
                                }
                                if (input.TransportCode == 2) //快递
                                {
                                    dataParcel.TransnationalFreightTypes = "ST";
                                    dataParcel.TransnationalFreightTypeId = (int)LineHaulModeEnum.ST;
                                }

                                pgWrite.TransportPackages.AddObject(dataParcel);

                                // The default name is used only on the branch without products,
                                // where no CnName could have been collected.
                                if (string.IsNullOrEmpty(cnName))
                                {
                                    cnName = "包裹";
                                }

                                if (input.Parcel != null && input.Parcel.Products != null && input.Parcel.Products.Count > 0)
                                {
                                    // With products present, a single item row summarises them: it
                                    // takes the first product's CnName and image and the summed
                                    // quantity of all products.
                                    var product = input.Parcel.Products.First();
                                    var dataTransportPackageItem = new TransportPackageItem
                                    {
                                        UniqueId = Guid.NewGuid(),
                                        PackageId = dataParcel.UniqueId,
                                        GoodName = product.CnName,
                                        Quantity = input.Parcel.Products.Sum(x => x.Quantity),
                                        E3CataCode = "08",
                                        Remark = input.LogisticsOrderCode ?? string.Empty,
                                        PackageCount = 1,
                                        PackType = 1,
                                        ProductImage = product.ProductImage
                                    };



                                    pgWrite.TransportPackageItems.AddObject(dataTransportPackageItem);
                                }
                                else
                                {
                                    //添加品名明细
                                    var dataTransportPackageItem = new TransportPackageItem
                                    {
                                        UniqueId = Guid.NewGuid(),
                                        PackageId = dataParcel.UniqueId,
                                        GoodName = cnName,
                                        Quantity = (int)QuantityTotal,
                                        E3CataCode = "08",
                                        Remark = input.LogisticsOrderCode ?? string.Empty,
                                        PackageCount = 1,
                                        PackType = 1,
                                        ProductImage = null
                                    };
                                    pgWrite.TransportPackageItems.AddObject(dataTransportPackageItem);
                                }

                                //这还应记录经纬数据，后续根据路由下单提示所以直接提前到转运的相关本单数据
                                if (!string.IsNullOrEmpty(input.ReceiverLat) && !string.IsNullOrEmpty(input.ReceiverLng))
                                {
                                    //中邮逻辑加强
                                    var dataTransExtend = new TransportPackageExtend()
                                    {
                                        UniqueId = Guid.NewGuid(),
                                        PackageId = dataParcel.UniqueId,
                                        LatSize = input.ReceiverLat,
                                        LngSize = input.ReceiverLng,
                                        CreatedOn = DateTime.Now,
                                        CreatedById = 0,
                                        CreatedByName = "sys",
                                        Remark = ""
                                    };

                                    pgWrite.TransportPackageExtends.AddObject(dataTransExtend);
                                }

                            }
                        }

                        //处理快递订单数据，

                        var jyd_order = pgWrite.ExpressOrders.Where(x => x.ExpressNo == input.TrackingNumber).FirstOrDefault();

                        // Takes over an existing express order only when it has no customer yet,
                        // so an order already owned by a customer keeps its owner.
                        if (jyd_order != null && string.IsNullOrEmpty(jyd_order.CustomerCode))
                        {
                            jyd_order.CustomerCode = customer.CustomerCode;
                            jyd_order.CustomerName = customer.CustomerName;
                            jyd_order.OwnerStatuId = (int)Mellatec.Api.Enums.ExpressOrderOwnerStatu.CustomerBelonging;
                            jyd_order.PackageSourceId = (int)Mellatec.Api.Enums.PackageSources.EndMile;
                        }

                        //删除拒收信息
                        var data_refused = pgWrite.LogisticsRefusedPackages.Where(x => x.ExpressNo == input.TrackingNumber).FirstOrDefault();

                        // A pushed order that was marked refused is flagged IsNomal = false rather
                        // than deleted.
                        if (data_refused != null)
                        {
                            data_refused.IsNomal = false;
                        }

                        pgWrite.SaveChanges();
                        ts.Complete();
                        return;
                    }
                    catch
                    {
                        throw;
                    }

                }
            }
        }

        /// <summary>
        /// 尾程同步转运包裹和大包关系
        /// </summary>
        /// <param name="input"></param>
        public void SynchronizeEndParcelRelationship(SyncEndParcelRelationshipRequest input)
        {
            using (ErpEntities pgWrite = new ErpEntities())
            {
                using (TransactionScope ts = new TransactionScope())
                {
                    try
                    {
                        // The bag must already exist from an earlier SynchronizeEndParcels push;
                        // otherwise the whole relationship call fails.
                        var bigBag = pgWrite.EndParcels.Where(x => x.BigBagID == input.BigBagID).FirstOrDefault();
                        if (bigBag == null)
                        {
                            throw new Mellatec.MellatecException("未找到相关的大包信息");
                        }
                        bigBag.BigBagWeight = input.NetWeight;
                        bigBag.BigBagWeightUnit = input.WeightUnit;
                        bigBag.ParcelQuantity = input.ParcelQty;
                        foreach (var item in input.ParcelList)
                        {
                            // Each small parcel must match both LogisticsOrderCode and
                            // TrackingNumber; a single miss throws and the scope rolls back every
                            // link and the bag update.
                            var detail = pgWrite.EndParcelDetails.Where(x => x.LogisticsOrderCode == item.LogisticsOrderCode && x.TrackingNumber == item.TrackingNumber).FirstOrDefault();
                            if (detail != null)
                            {
                                detail.ParcelId = bigBag.Id;//建立小包与大包的关系
                            }
                            else
                            {
                                throw new Mellatec.MellatecException("未找到对应的小包信息" + item.LogisticsOrderCode + "-----" + item.TrackingNumber);
                            }
                        }
                        pgWrite.SaveChanges();
                        ts.Complete();
                        return;
                    }
                    catch
                    {
                        throw;
                    }
                }
            }

        }

        /// <summary>
        /// 尾程物流状态回调接口
        /// </summary>
        /// <param name="request"></param>
        public void ParcelStatusCallBack(EndParcelStatusCallBackRequest request)
        {
            using (ErpEntities pgWrite = new ErpEntities())
            {
                foreach (var item in request.Items)
                {
                    // Items with ToStatus 0 are skipped and nothing is saved for them.
                    if (item.ToStatus != 0)
                    {
                        // Items are applied only when the whole request reports Success; a failed
                        // request changes nothing though SaveChanges still runs.
                        if (item.OrderType == "Packet" && request.Success)
                        {
                            // An unknown tracking number gives null here and the item is
                            // skipped; the rest of the items are still applied.
                            var parcel = pgWrite.EndParcelDetails.Where(x => x.TrackingNumber == item.OrderNumber).FirstOrDefault();
                            if (parcel == null) continue;
                            parcel.LogisStatus = item.ToStatus;

                            //status  671已退件，700已拒收，60已丢失，61已丢弃 同步包裹异常通知
                            if (item.ToStatus == 671 || item.ToStatus == 700 || item.ToStatus == 60 || item.ToStatus == 61)
                            {
                                // For these terminal statuses all unsent sign-failure records of
                                // the parcel are marked sent, so PacketSignFailed skips them.
                                var signFaileds = pgWrite.TransnationalExpressSignFaileds
                                    .Where(x => x.ExpressNo == parcel.TrackingNumber && x.IsSend != true).ToList();
                                foreach (var record in signFaileds)
                                {
                                    record.IsSend = true;
                                }
                            }
                        }

                        if (item.OrderType == "BigBag" && request.Success)
                        {
                            // An unknown BigBagID is skipped in the same way as an unknown
                            // packet.
                            var bigBag = pgWrite.EndParcels.Where(x => x.BigBagID == item.OrderNumber).FirstOrDefault();
                            if (bigBag != null) bigBag.ParcelStatus = item.ToStatus;
                        }

                        // Saved per item, so each applied item is persisted on its own.
                        pgWrite.SaveChanges();
                    }
                }


            }
        }

        /// <summary>
        /// 尾程妥投失败通知
        /// </summary>
        public void PacketSignFailed(List<Guid> signFailedIds)
        {
            // Null or empty input returns before any database or queue work.
            if (signFailedIds == null || signFailedIds.Count == 0)
            {
                return;
            }
            string logContext = "PacketSignFailed任务\n" + "妥投失败\n" + "开始时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            List<PacketTimes> ArriveHubTimesList = new List<PacketTimes>();
            List<PacketTimes> GoOutForDeliveryTimesList = new List<PacketTimes>();
            List<PacketTimes> WaitingForPickUpTimesList = new List<PacketTimes>();
            List<LastmileParcelStatusCallbackEto> notifyOutForSignSubordinateFailedList = new List<LastmileParcelStatusCallbackEto>();
            Random random = new Random();
            using (ErpEntities pgWrite = new ErpEntities())
            {
                // Only records not yet sent are processed; ParcelStatusCallBack marks terminal
                // parcels as sent, so they never reach the queue from here.
                foreach (var record in pgWrite.TransnationalExpressSignFaileds.Where(x => signFailedIds.Contains(x.UniqueId) && x.IsSend == false).ToList())
                {
                    // Only parcel details with a ParentOrder take part; others are skipped
                    // silently.
                    var endParcelDetails = pgWrite.EndParcelDetails.FirstOrDefault(x => x.TrackingNumber == record.ExpressNo && x.ParentOrder != null);
                    if (endParcelDetails != null)
                    {
                        var bigBag = pgWrite.EndParcels.FirstOrDefault(x => x.Id == endParcelDetails.ParcelId);
                        if (bigBag != null)
                        {
                            var order = pgWrite.TransnationalExpressOrders.FirstOrDefault(x => x.TransnationalId == record.TransnationalId);
                            // order is not null-checked, so a record without a matching
                            // TransnationalExpressOrder throws here.
                            var warehouse = pgWrite.Warehouses.FirstOrDefault(x => x.WarehouseId == order.WarehouseId);
                            // The hub-arrival time is set 15 to 24 hours before FailedOn;
                            // Random.Next excludes the upper bound. FailedOn must be non-null.
                            var oprationTime = record.FailedOn.Value.AddHours(-random.Next(15, 25));
                            // Clamped so the reported time is never earlier than the order's
                            // creation time.
                            if (oprationTime < order.CreatedOn) { oprationTime = order.CreatedOn; }
                            // Moving the bag to WaitingForPickUp happens in memory only; no
                            // SaveChanges follows in this method, so it is not persisted here.
                            if (bigBag.ParcelStatus != (int)ParcelStatus.WaitingForPickUp)
                            {
                                bigBag.ParcelStatus = (int)ParcelStatus.WaitingForPickUp;
                                ArriveHubTimesList.Add(new PacketTimes()
                                {
                                    PacketNo = bigBag.BigBagID,
                                    OpTime = oprationTime
                                });
                            }
                            // A parcel gets exactly one of the out-for-delivery,
                            // waiting-for-pickup or failed events, chosen by how far its
                            // LogisStatus has progressed.
                            if (endParcelDetails.LogisStatus == null || endParcelDetails.LogisStatus < (int)LogisStatus.ArriveHub)
                            {
                                GoOutForDeliveryTimesList.Add(new PacketTimes()
                                {
                                    PacketNo = endParcelDetails.LogisticsOrderCode,
                                    OpTime = record.FailedOn.Value.AddHours(-random.Next(6, 12)),
                                    DeliveriedTimes = record.FailedNumber  //记录失败时的次数
                                });
                            }
                            else if (endParcelDetails.LogisStatus == (int)LogisStatus.ArriveHub || endParcelDetails.LogisStatus == (int)LogisStatus.Failed)
                            {
                                WaitingForPickUpTimesList.Add(new PacketTimes()
                                {
                                    PacketNo = endParcelDetails.LogisticsOrderCode,
                                    OpTime = record.FailedOn.Value.AddHours(-random.Next(2, 5)),
                                    DeliveriedTimes = record.FailedNumber  //记录失败时的次数
                                });
                            }
                            else if (endParcelDetails.LogisStatus == (int)LogisStatus.WaitingForPickUp)
                            {
                                LastmileParcelStatusCallbackEto lastmileParcelStatusCallbackEto = new LastmileParcelStatusCallbackEto();
                                List<LogisticsOrderCodeEto> logisticsOrderCodeEtos = new List<LogisticsOrderCodeEto>();
                                LogisticsOrderCodeEto logisticsOrderCodeEto = new LogisticsOrderCodeEto()
                                {
                                    LogisticsOrderCode = endParcelDetails.LogisticsOrderCode,
                                    OpTime = (DateTime)record.FailedOn,
                                    DeliveriedTimes = record.FailedNumber  //记录失败时的次数
                                };
                                logisticsOrderCodeEtos.Add(logisticsOrderCodeEto);
                                lastmileParcelStatusCallbackEto.LogisticsOrderCodes = logisticsOrderCodeEtos;
                                lastmileParcelStatusCallbackEto.Status = new List<LogisStatus> { LogisStatus.Failed };
                                lastmileParcelStatusCallbackEto.TransportType = TransportType.SEA;
                                lastmileParcelStatusCallbackEto.Operator = warehouse == null? "" : warehouse.WareHouseName;
                                lastmileParcelStatusCallbackEto.OperatorContact = warehouse == null ? "" : warehouse.WareHouseName;
                                lastmileParcelStatusCallbackEto.OpLocation = new OpAddress()
                                {
                                    Country = warehouse == null ? "" : warehouse.CountryName,
                                    Province = warehouse == null ? "" : warehouse.ProvinceName,
                                    City = warehouse == null ? "" : warehouse.CityName,
                                    ZipCode = string.Empty
                                };
                                // From the third failed attempt on, the op code is fixed at 5532
                                // instead of the recorded failed status.
                                lastmileParcelStatusCallbackEto.OpCode = record.FailedNumber >= 3 ? "5532" : record.FailedStatus.ToString();
                                lastmileParcelStatusCallbackEto.OpRemark = record.FailedReasons;
                                lastmileParcelStatusCallbackEto.LocationType = LocationType.HB;
                                lastmileParcelStatusCallbackEto.SignatureWay = "By_Customer";
                                lastmileParcelStatusCallbackEto.SignatureWayCode = SignatureWay.By_Customer;
                                lastmileParcelStatusCallbackEto.PickupTypeCode = null;
                                var thisNotify = lastmileParcelStatusCallbackEto;
                                // Only the first three attempts are published; from the fourth on,
                                // nothing is sent for this record.
                                if (record.FailedNumber <= 3)
                                {
                                    notifyOutForSignSubordinateFailedList.Add(thisNotify);
                                }
                            }
                        }
                    }
                }
                // Out-for-delivery and waiting-for-pickup codes go out in messages of at most 50,
                // e.g. 120 codes give messages of 50, 50 and 20. Bag and failure events are sent
                // one per message.
                int batchSize = 50;
                if (ArriveHubTimesList != null && ArriveHubTimesList.Count > 0)
                {
                    var orderCodes = ArriveHubTimesList.Select(x => new BigBagIdEto
                    {
                        BigBagId = x.PacketNo,
                        OpTime = x.OpTime,
                    }).ToList();
                    var batchSendQueueLinehaulBigbag = new Loda.Framework.Rabbit.RabbitProducerBuilder()
                        .SetExchange(Mellatec.Api.RabbitMqExchangeAndKeyConst.EndParcelLinehaulStatusCallback.Exchange,
                         RabbitMQ.Client.ExchangeType.Direct, false)
                        .SetQueue(Mellatec.Api.RabbitMqExchangeAndKeyConst.EndParcelLinehaulStatusCallback.Queue)
                        .SetRoutingKey(Mellatec.Api.RabbitMqExchangeAndKeyConst.EndParcelLinehaulStatusCallback.RoutingKey)
                        .Build();
                    foreach (var item in orderCodes)
                    {
                        // A bag whose bill of lading cannot be found through its bill detail gets
                        // no linehaul message.
                        var bill = pgWrite.EndParcelBillOfLadings
                            .Join(pgWrite.EndParcelBillOfLadingDetails,
                                a => a.Id,
                                b => b.BillOfLadingId,
                                (a, b) => new { a, b })
                                .Where(ab => pgWrite.EndParcels.Any(p => p.Id == ab.b.BigBagID && p.BigBagID == item.BigBagId))
                                .Select(ab => ab.a)
                                .FirstOrDefault();
                        if (bill != null)
                        {
                            var notify = new LinehaulBigbagStatusCallBackEto()
                            {
                                BigBagIds = new List<BigBagIdEto>() { item },
                                Status = new List<ParcelStatus> { ParcelStatus.InboundOverseasHub, ParcelStatus.WaitingForPickUp },
                                EventLocationCode = "KH",
                                EventLocationName = "Cambodia",
                                AirlineCode = bill.AirlineCode,
                                MawbNumber = bill.MawbNumber,
                                AirlineName = bill.AirlineName,
                                FlightNumber = bill.FlightNumber,
                                FlightEtd = bill.FlightEtd,
                                FlightEta = bill.FlightEta,
                                OriginCountryCode = bill.OriginCountryCode,
                                OriginCountryName = bill.OriginCountryName,
                                OriginAirportCode = bill.OriginAirportCode,
                                DestinationCountryCode = bill.DestinationCountryCode,
                                DestinationCountryName = bill.DestinationCountryName,
                                DestinationAirportCode = bill.DestinationAirportCode,
                                BookingType = bill.BookingType,
                                TransportType = bill.TransportType
                            };
                            batchSendQueueLinehaulBigbag.PublishMessage(Newtonsoft.Json.JsonConvert.SerializeObject(notify));
                        }
                    }
                }
                if (GoOutForDeliveryTimesList != null && GoOutForDeliveryTimesList.Count > 0)
                {
                    // Grouping on index / batchSize splits the list in order into chunks of
                    // batchSize.
                    var orderCodes = GoOutForDeliveryTimesList.Select((code, index) => new { code, index }).GroupBy(x => x.index / batchSize)
                        .Select(g => g.Select(x => new LogisticsOrderCodeEto
                        {
                            LogisticsOrderCode = x.code.PacketNo,
                            OpTime = x.code.OpTime,
                            DeliveriedTimes = x.code.DeliveriedTimes,
                        }).ToList());
                    var batchSendQueueLastmileParcel = new Loda.Framework.Rabbit.RabbitProducerBuilder()
                        .SetExchange(Mellatec.Api.RabbitMqExchangeAndKeyConst.EndParcelLastmileStatusCallback.Exchange,
                         RabbitMQ.Client.ExchangeType.Direct, false)
                        .SetQueue(Mellatec.Api.RabbitMqExchangeAndKeyConst.EndParcelLastmileStatusCallback.Queue)
                        .SetRoutingKey(Mellatec.Api.RabbitMqExchangeAndKeyConst.EndParcelLastmileStatusCallback.RoutingKey)
                        .Build();
                    foreach (var item in orderCodes)
                    {
                        var notify = new LastmileParcelStatusCallbackEto()
                        {
                            LogisticsOrderCodes = item,
                            Status = new List<LogisStatus> { LogisStatus.GoOutForDelivery, LogisStatus.ArriveHub },
                            TransportType = TransportType.SEA,
                            Operator = "China",
                            OperatorContact = "Hub Admin",
                            OpLocation = new OpAddress()
                            {
                                Country = "",
                                Province = "",
                                City = "",
                                ZipCode = ""
                            },
                            OpCode = "0",
                            OpRemark = "",
                            ImgUrl = "",
                            TrackingDescription = "",
                            RelabelTrackingNumber = "",
                            LocationType = LocationType.HB,
                            SignatureWay = "By_Courier",
                            SignatureWayCode = SignatureWay.By_Courier,
                            PickupTypeCode = PickupType.Ready_Deliver_To_Destination_Hub
                        };
                        batchSendQueueLastmileParcel.PublishMessage(Newtonsoft.Json.JsonConvert.SerializeObject(notify));
                    }
                }
                if (WaitingForPickUpTimesList != null && WaitingForPickUpTimesList.Count > 0)
                {
                    var orderCodes = WaitingForPickUpTimesList.Select((code, index) => new { code, index }).GroupBy(x => x.index / batchSize)
                        .Select(g => g.Select(x => new LogisticsOrderCodeEto
                        {
                            LogisticsOrderCode = x.code.PacketNo,
                            OpTime = x.code.OpTime,
                            DeliveriedTimes = x.code.DeliveriedTimes,
                        }).ToList());
                    var batchSendQueueLastmileParcel = new Loda.Framework.Rabbit.RabbitProducerBuilder()
                        .SetExchange(Mellatec.Api.RabbitMqExchangeAndKeyConst.EndParcelLastmileStatusCallback.Exchange,
                         RabbitMQ.Client.ExchangeType.Direct, false)
                        .SetQueue(Mellatec.Api.RabbitMqExchangeAndKeyConst.EndParcelLastmileStatusCallback.Queue)
                        .SetRoutingKey(Mellatec.Api.RabbitMqExchangeAndKeyConst.EndParcelLastmileStatusCallback.RoutingKey)
                        .Build();
                    foreach (var item in orderCodes)
                    {
                        var notify = new LastmileParcelStatusCallbackEto()
                        {
                            LogisticsOrderCodes = item,
                            Status = new List<LogisStatus> { LogisStatus.WaitingForPickUp },
                            TransportType = TransportType.SEA,
                            Operator = "China",
                            OperatorContact = "Hub Admin",
                            OpLocation = new OpAddress()
                            {
                                Country = "",
                                Province = "",
                                City = "",
                                ZipCode = ""
                            },
                            OpCode = "0",
                            LocationType = LocationType.HB,
                            SignatureWay = "By_Courier",
                            SignatureWayCode = SignatureWay.By_Courier,
                            PickupTypeCode = PickupType.Ready_Deliver_To_Destination_Hub
                        };
                        batchSendQueueLastmileParcel.PublishMessage(Newtonsoft.Json.JsonConvert.SerializeObject(notify));
                    }
                }
                if (notifyOutForSignSubordinateFailedList != null && notifyOutForSignSubordinateFailedList.Count > 0)
                {
                    var batchSendQueueLastmileParcel = new Loda.Framework.Rabbit.RabbitProducerBuilder()
                        .SetExchange(Mellatec.Api.RabbitMqExchangeAndKeyConst.EndParcelLastmileStatusCallback.Exchange,
                         RabbitMQ.Client.ExchangeType.Direct, false)
                        .SetQueue(Mellatec.Api.RabbitMqExchangeAndKeyConst.EndParcelLastmileStatusCallback.Queue)
                        .SetRoutingKey(Mellatec.Api.RabbitMqExchangeAndKeyConst.EndParcelLastmileStatusCallback.RoutingKey)
                        .Build();
                    List<string> notifyTrackNum = new List<string>();
                    foreach (var item in notifyOutForSignSubordinateFailedList)
                    {
                        batchSendQueueLastmileParcel.PublishMessage(Newtonsoft.Json.JsonConvert.SerializeObject(item));
                        // Each failure message is built with exactly one code, so index 0 is
                        // always present.
                        notifyTrackNum.Add(item.LogisticsOrderCodes[0].LogisticsOrderCode);
                    }
                }
                logContext = logContext + "\n完成时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        #region 尾端推送任务

        /// <summary>
        /// 揽收推送: the big bags received at the origin warehouse, reported on the linehaul queue until the platform's status
        /// callback moves them on.
        /// </summary>
        public void ReceivedLinehaul() => PushLinehaul(ParcelStatus.Received);

        /// <summary>预报推送: the big bags whose pre-advice is submitted.</summary>
        public void PreadviceLinehaul() => PushLinehaul(ParcelStatus.Preadvice);

        /// <summary>交航推送: the big bags handed to the airline on their bill of lading.</summary>
        public void MaubhoairLinehaul() => PushLinehaul(ParcelStatus.Maubhoair);

        /// <summary>起飞推送: the big bags whose flight has left.</summary>
        public void UpliftedLinehaul() => PushLinehaul(ParcelStatus.Uplifted);

        /// <summary>到件推送: the parcels arrived at the hub, reported on the last-mile queue until the platform's callback moves them on.</summary>
        public void PacketArrivedCallback() => PushLastmile(LogisStatus.ArriveHub);

        /// <summary>派送推送: the parcels out for delivery.</summary>
        public void PacketLastmileCallback() => PushLastmile(LogisStatus.GoOutForDelivery);

        /// <summary>出仓推送: the parcels handed out of the hub.</summary>
        public void PacketHooutCallback() => PushLastmile(LogisStatus.HoOut);

        /// <summary>签收推送: the signed parcels.</summary>
        public void PacketSignCallback() => PushLastmile(LogisStatus.Signed);

        /// <summary>
        /// Publishes each big bag in the status, one message a bag, with its bill of lading's flight when it has one.
        /// </summary>
        private void PushLinehaul(ParcelStatus status)
        {
            using (ErpEntities pgWrite = new ErpEntities())
            {
                var producer = new Loda.Framework.Rabbit.RabbitProducerBuilder()
                    .SetExchange(Mellatec.Api.RabbitMqExchangeAndKeyConst.EndParcelLinehaulStatusCallback.Exchange, RabbitMQ.Client.ExchangeType.Direct, false)
                    .SetQueue(Mellatec.Api.RabbitMqExchangeAndKeyConst.EndParcelLinehaulStatusCallback.Queue)
                    .SetRoutingKey(Mellatec.Api.RabbitMqExchangeAndKeyConst.EndParcelLinehaulStatusCallback.RoutingKey)
                    .Build();
                foreach (var bigBag in pgWrite.EndParcels.Where(x => x.ParcelStatus == (int)status).ToList())
                {
                    var bill = pgWrite.EndParcelBillOfLadings
                        .Join(pgWrite.EndParcelBillOfLadingDetails, a => a.Id, b => b.BillOfLadingId, (a, b) => new { a, b })
                        .Where(ab => ab.b.BigBagID == bigBag.Id)
                        .Select(ab => ab.a)
                        .FirstOrDefault() ?? new EndParcelBillOfLading();
                    var notify = new LinehaulBigbagStatusCallBackEto()
                    {
                        BigBagIds = new List<BigBagIdEto>() { new BigBagIdEto { BigBagId = bigBag.BigBagID, OpTime = bigBag.ModifiedOn ?? bigBag.CreatedOn } },
                        Status = new List<ParcelStatus> { status },
                        EventLocationCode = bill.OriginCountryCode,
                        EventLocationName = bill.OriginCountryName,
                        AirlineCode = bill.AirlineCode,
                        MawbNumber = bill.MawbNumber,
                        AirlineName = bill.AirlineName,
                        FlightNumber = bill.FlightNumber,
                        FlightEtd = bill.FlightEtd,
                        FlightEta = bill.FlightEta,
                        OriginCountryCode = bill.OriginCountryCode,
                        OriginCountryName = bill.OriginCountryName,
                        OriginAirportCode = bill.OriginAirportCode,
                        DestinationCountryCode = bill.DestinationCountryCode,
                        DestinationCountryName = bill.DestinationCountryName,
                        DestinationAirportCode = bill.DestinationAirportCode,
                        BookingType = bill.BookingType,
                        TransportType = bill.TransportType
                    };
                    producer.PublishMessage(Newtonsoft.Json.JsonConvert.SerializeObject(notify));
                }
            }
        }

        /// <summary>
        /// Publishes the parcels in the status in messages of at most 50, each parcel with the time it last changed.
        /// </summary>
        private void PushLastmile(LogisStatus status)
        {
            using (ErpEntities pgWrite = new ErpEntities())
            {
                var producer = new Loda.Framework.Rabbit.RabbitProducerBuilder()
                    .SetExchange(Mellatec.Api.RabbitMqExchangeAndKeyConst.EndParcelLastmileStatusCallback.Exchange, RabbitMQ.Client.ExchangeType.Direct, false)
                    .SetQueue(Mellatec.Api.RabbitMqExchangeAndKeyConst.EndParcelLastmileStatusCallback.Queue)
                    .SetRoutingKey(Mellatec.Api.RabbitMqExchangeAndKeyConst.EndParcelLastmileStatusCallback.RoutingKey)
                    .Build();
                var batches = pgWrite.EndParcelDetails.Where(x => x.LogisStatus == (int)status).ToList()
                    .Select((code, index) => new { code, index }).GroupBy(x => x.index / 50)
                    .Select(g => g.Select(x => new LogisticsOrderCodeEto { LogisticsOrderCode = x.code.LogisticsOrderCode, OpTime = x.code.ModifiedOn ?? x.code.CreatedOn, DeliveriedTimes = 1 }).ToList());
                foreach (var item in batches)
                {
                    var notify = new LastmileParcelStatusCallbackEto()
                    {
                        LogisticsOrderCodes = item,
                        Status = new List<LogisStatus> { status },
                        TransportType = TransportType.SEA,
                        Operator = "China",
                        OperatorContact = "Hub Admin",
                        OpLocation = new OpAddress() { Country = "", Province = "", City = "", ZipCode = "" },
                        OpCode = "0",
                        LocationType = LocationType.HB,
                        SignatureWay = status == LogisStatus.Signed ? "By_Customer" : "By_Courier",
                        SignatureWayCode = status == LogisStatus.Signed ? SignatureWay.By_Customer : SignatureWay.By_Courier,
                        PickupTypeCode = PickupType.Ready_Deliver_To_Destination_Hub
                    };
                    producer.PublishMessage(Newtonsoft.Json.JsonConvert.SerializeObject(notify));
                }
            }
        }

        /// <summary>
        /// 同步尾端经纬度: the transport packages that the end-parcel sync entered without the receiver's coordinates get them
        /// from the platform (the setting "EndParcelPlatform:BaseUrl", its latandlng query by tracking numbers), kept as the
        /// package's extension (TransportPackageExtend) as SynchronizeEndParcels keeps pushed ones.
        /// </summary>
        public void SyncEndParcelLatAndLngTask()
        {
            using (ErpEntities pgWrite = new ErpEntities())
            {
                var packages = pgWrite.TransportPackages
                    .Where(p => p.DeletionStateCode == 0 && pgWrite.EndParcelDetails.Any(d => d.TrackingNumber == p.ExpressNo)
                        && !pgWrite.TransportPackageExtends.Any(e => e.PackageId == p.UniqueId))
                    .ToList();
                if (packages.Count == 0)
                {
                    return;
                }
                string url = System.Configuration.ConfigurationManager.AppSettings["EndParcelPlatform:BaseUrl"] + "latandlng?trackingNumbers="
                    + HttpUtility.UrlEncode(string.Join(",", packages.Select(p => p.ExpressNo)));
                using (var client = new HttpClient())
                {
                    var response = Newtonsoft.Json.JsonConvert.DeserializeObject<CaiNiaoResponse<List<LatAndLng>>>(client.GetStringAsync(url).Result);
                    if (!response.Success)
                    {
                        throw new Mellatec.MellatecException("获取尾端经纬度失败：" + response.ErrorCode + " " + response.ErrorMsg);
                    }
                    foreach (var item in response.Data ?? new List<LatAndLng>())
                    {
                        var package = packages.FirstOrDefault(p => p.ExpressNo == item.TrackingNumber);
                        if (package == null)
                        {
                            continue;
                        }
                        pgWrite.TransportPackageExtends.AddObject(new TransportPackageExtend()
                        {
                            UniqueId = Guid.NewGuid(),
                            PackageId = package.UniqueId,
                            LatSize = item.Latitude.ToString(System.Globalization.CultureInfo.InvariantCulture),
                            LngSize = item.Longitude.ToString(System.Globalization.CultureInfo.InvariantCulture),
                            CreatedOn = DateTime.Now,
                            CreatedById = 0,
                            CreatedByName = "sys",
                            Remark = ""
                        });
                    }
                }
                pgWrite.SaveChanges();
            }
        }

        #endregion

        #region 公共

        /// <summary>
        /// Time and attempt count of one bag or parcel event collected in PacketSignFailed before
        /// publishing; DeliveriedTimes defaults to 1 when not set.
        /// </summary>
        public class PacketTimes
        {
            public string PacketNo { get; set; }
            public DateTime OpTime { get; set; }
            public int? DeliveriedTimes { get; set; } = 1;
            public int WarehouseId { get; set; }
            public byte PickUpTypeId { get; set; }
        }
        public class CaiNiaoResponse<T>
        {
            /// <summary>
            /// 开放平台请求是否成功
            /// </summary>
            public bool Success { get; set; }

            /// <summary>
            /// 错误码： 开放平台使用
            /// </summary>
            public string ErrorCode { get; set; }

            /// <summary>
            /// 错误信息描述： 开放平台使用
            /// </summary>
            public string ErrorMsg { get; set; }
            /// <summary>
            /// 数据
            /// </summary>
            public T Data { get; set; }
        }

        public class LatAndLng
        {
            public string TrackingNumber { get; set; }
            public double Latitude { get; set; }
            public double Longitude { get; set; }
        }

        #endregion
    }
}
