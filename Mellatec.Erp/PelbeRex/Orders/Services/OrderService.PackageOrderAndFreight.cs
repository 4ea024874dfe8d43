/*
 * Builds system-generated order records and prices cross-border freight for the partial
 * OrderService. CreatePurchaseItem and CreateCustomerOrderByTransportPackage construct entities,
 * add them to the caller's ErpEntities context and return them without saving, so the caller must
 * save that context afterwards. GetCN2THFreightByFreightScheme reads a freight scheme and its
 * ladder prices from the same context and returns weight and volume charges. The two account
 * queries open their own Db, filter mall agent accounts flagged for system order syncing, and
 * return materialised lists.
 */
using System;
using System.Collections.Generic;
using Mellatec.B2B.Orders.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Api.Domain;
using System.Linq;
using System.Web;
using Mellatec.Server.Services;
using Mellatec.Api.Enums;
using Mellatec.Basic.Contracts;
using System.Linq.Expressions;
using Mellatec.Utilities.Helpers;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;
using TransportPackage = Mellatec.Data.SqlClient.TransportPackage;

namespace PelbeRex.Orders.Services
{
    public partial class OrderService : IOrderService
    {
        /// <summary>
        /// Creates a purchase line with quantity 1 whose goods, price and image all come from
        /// DefaultGood(), tied to the given purchase order and customer order item. The creator is
        /// recorded as id 0 "system", but the modifier is read from MellatecContext.Current.User,
        /// so a current user must be available when this runs.
        /// </summary>
        public PurchaseItem CreatePurchaseItem(ErpEntities db, long purchase_order_id, long customer_order_item_id)
        {
            var item = new PurchaseItem
            {
                PurchaseOrderId = purchase_order_id,
                CustomerSkuTitle = "",
                PurchasePrice = DefaultGood().Price,
                PurchaseQuantity = 1,
                OrderGoodId = customer_order_item_id,
                CreatedById = 0,
                CreatedByName = "system",
                GoodId = DefaultGood().GoodsId,
                GoodImgUrl = DefaultGood().DefaultImageUrl,
                GoodName = DefaultGood().GoodsName,
                GoodUrl = DefaultGood().DetailUrl,
                CreatedOn = DateTime.Now,
                DeletionStateCode = 0,
                ModifiedById = MellatecContext.Current.User.UserId,
                ModifiedByName = MellatecContext.Current.User.NativeName,
                ModifiedOn = DateTime.Now,
                PurchaseItemGoodsStatuId = 4,
                PurchaseItemFinancialStatuId = 3,
                UniqueId = Guid.NewGuid(),
            };

            // AddObject only queues the insert on db, so the row is persisted when the caller
            // saves the context.
            db.PurchaseItems.AddObject(item);

            return item;
        }
        /// <summary>
        /// Builds an in-transit customer order from a transport package. Website, country, currency
        /// and customer identity come from user.Customer, so Customer and its Website must be
        /// loaded. The delivery address is copied from the package. Audit, assignment and
        /// purchasing steps are stamped as done by "system" at creation time, and all money totals
        /// start at zero in the customer's currency.
        /// </summary>
        public CustomerOrder CreateCustomerOrderByTransportPackage(ErpEntities db, TransportPackage transport_package, CustomerLoginAccount user, int abroad_warehouse_id, string language)
        {
            // The order number is "Z", then the package's freight type code, then the next
            // MemberOrders OrderNo sequence value; a freight type of "LY" gives "ZLY" followed by
            // that value.
            var order = new CustomerOrder
            {
                WebsiteId = user.Customer.Website.WebsiteId,
                Country = user.Customer.Country,
                CustomerCurrencyCode = user.Customer.Website.DefaultCurrencyCode,
                OrderNo = "Z" + transport_package.TransnationalFreightTypes + DB.GetSequenceNo<string>("MemberOrders", "OrderNo", DB.DataBase.Erp),
                OutId = Guid.NewGuid().ToString(),
                CustomerId = user.Customer.CustomerId,
                CustomerCode = user.Customer.CustomerCode,
                CustomerName = user.Customer.Name,
                NativeLogisticsCompanyId = transport_package.NativeLogisticsCompanyId,
                NativeLogisticsCod = 0,//运费类型无代收的可能性，设置为0
                SalesCommissionAmount = 0,
                SalesCommissionStatusId = (byte)SalesCommissionStatus.NotIssued,
                IsNeedQc = false,
            };

            //VIP包税
            if (transport_package.TransnationalFreightTypes == "LY")
            {
                // Only the "LY" freight type sets TransnationalFreightTypeId here; any other type
                // leaves it unset.
                order.TransnationalFreightTypeId = (byte)ZenrerexGlobalTransportMethod.VIP;
            }

            if (user.Customer.Country == "UK")
            {
                // UK customers always get warehouse 9 whatever abroad_warehouse_id was passed, and
                // because this runs before WarehouseId is assigned, the override is what reaches
                // the order.
                abroad_warehouse_id = 9;
            }

            order.RegionName = transport_package.RegionName;
            order.RegionId = transport_package.RegionId;
            order.ProvinceName = transport_package.ProvinceName;
            order.ProvinceId = transport_package.ProvinceId;
            order.CityName = transport_package.CityName;
            order.CityId = transport_package.CityId;
            order.DistrictName = transport_package.DistrictName;
            order.DistrictId = transport_package.DistrictId;

            order.ReceiverName = transport_package.ReceiverName;
            order.Address = transport_package.Address;
            order.Postalcode = transport_package.PostalCode;
            order.Mobile = transport_package.Mobile;
            order.Phone = transport_package.Phone;

            order.NativeLogisticsAmout = 0;
            // Stores the warehouse id after the UK override above.
            order.WarehouseId = DataTypeHelper.GetIntNull(abroad_warehouse_id).Value; //取值
            order.TransnationalFreightDiscount = 0.90M;//运费默认折扣
            order.IsPickUpByCustomer = false;
            order.Status = (byte)Mellatec.Data.SqlClient.CustomerOrderStatus.InTransit;//状态
            order.CreatedOn = DateTime.Now;
            order.CreateById = user.UserId;
            order.CreateByName = user.Username;
            order.AssignedOn = DateTime.Now;
            order.AssignedById = 0;
            order.AssignedName = "system";
            order.OrderAuditById = 0;
            order.OrderAuditOn = DateTime.Now;
            order.OrderAuditByName = "system";
            order.PayAuditById = 0;
            order.PayAuditByName = "system";
            order.PayAuditOn = DateTime.Now;


            order.AssignedPurchasingById = 0;
            order.AssignedPurchasingName = "system";
            order.AssignedPurchasingOn = DateTime.Now;
            // The rate is the system-level common rate from RMB into the customer's currency,
            // fetched through the kernel's IBasicService; a null result from GetExchangeRate would
            // throw on .Rate.
            order.ExchangeRate = Mellatec.Kernel.GetService<IBasicService>().GetExchangeRate(ExchangeRateLevels.System, ExchangeDirections.Common, "RMB", order.CustomerCurrencyCode, language).Rate;
            order.TotalPayment = 0;
            order.TotalPaymentCurrencyCode = order.CustomerCurrencyCode;
            order.TotalAmount = 0;
            order.TotalAmountCurrencyCode = order.CustomerCurrencyCode;
            order.PaidAmount = 0;
            order.PaidAmountCurrencyCode = order.CustomerCurrencyCode;
            order.ModifiedById = 0;
            order.ModifiedByName = "system";
            order.ModifiedOn = DateTime.Now;
            order.DeletionStateCode = 0;
            order.UniqueId = Guid.NewGuid();
            order.PurchaseStartedOn = DateTime.Now;
            order.PurchaseFinishedOn = DateTime.Now;
            order.SellerSendStartedOn = DateTime.Now;
            order.IsFreightDelayCharge = true;

            order.CustomerOrderSourceId = 20;
            // As with the purchase item, the order is only added to the context and must be saved
            // by the caller.
            db.CustomerOrders.AddObject(order);
            return order;
        }


        /// <summary>
        /// Prices freight from a scheme's ladder tables. With calculate_mode_id set, only that mode
        /// is priced, the other amount is 0, and a missing class, ladder set or matching band
        /// throws. With it null, weight and volume are both priced, a missing ladder set or band
        /// yields 0 for that part, and only both parts being 0 throws.
        /// </summary>
        public Freight GetCN2THFreightByFreightScheme(ErpEntities db, Guid scheme_unique_id, decimal weight, decimal volume, byte freight_mode_id, bool is_brand, byte? calculate_mode_id, decimal freight_discount)
        {
            // An unknown scheme id throws before any pricing.
            var scheme = db.TransnationalFreightSchemes.FirstOrDefault(p => p.UniqueId == scheme_unique_id);
            if (scheme == null)
            {
                throw new Exception(string.Format("没有找到方案：{0}", scheme_unique_id));
            }

            var freight = new Freight();

            if (calculate_mode_id != null)
            {
                // A price class is the combination of calculate mode, freight mode and brand flag;
                // its PriceClassId together with the scheme id selects the ladder rows.
                var freightClass = db.TransnationalFreightPriceClasses.FirstOrDefault(p => p.FreightCalculateModeId ==
                calculate_mode_id.Value && p.TransnationalFreightModeId == freight_mode_id && p.IsBrandItem == is_brand);
                if (freightClass == null)
                {
                    throw new Exception("没有找到对应的组合模板");
                }

                var ladders = db.TransnationalFreightLadderPriceDetails.Where(p => p.SchemeId == scheme.UniqueId && p.PriceClassId == freightClass.PriceClassId);
                if (ladders.Count() == 0)
                {
                    throw new Exception("没有找到对应的阶梯价格");
                }

                // The T逢重 mode prices by weight; every other mode value falls to the volume
                // branch.
                if (calculate_mode_id.Value == (byte)FreightCalculateModes.T逢重)
                {
                    // Bands are half-open, AmountStart <= x < AmountEnd. With bands 0–10 at 5 and
                    // 10–50 at 4, a weight of 12 matches only the second band; a weight of exactly
                    // 10 also lands there. Overlapping bands that both match throw instead of
                    // picking one.
                    var freightladder = ladders.Where(p => p.AmountStart <= weight && p.AmountEnd > weight);
                    if (freightladder.Count() > 1)
                    {
                        throw new Exception("找到多种阶梯价格");
                    }

                    if (freightladder.Count() == 0)
                    {
                        throw new Exception("没有找到阶梯价格");
                    }

                    // The charge is the matched band's unit price times the whole amount, so
                    // weight 12 in the 4 band gives 48, not a sum across bands.
                    freight.WeightAmount = freightladder.FirstOrDefault().Price * weight;

                    freight.VolumeAmount = 0;
                }
                else
                {
                    // Same half-open band rule, applied to volume.
                    var freightladder = ladders.Where(p => p.AmountStart <= volume && p.AmountEnd > volume);
                    if (freightladder.Count() > 1)
                    {
                        throw new Exception("找到多种阶梯价格");
                    }

                    if (freightladder.Count() == 0)
                    {
                        throw new Exception("没有找到阶梯价格");
                    }

                    freight.VolumeAmount = freightladder.FirstOrDefault().Price * volume;

                    freight.WeightAmount = 0;
                }
            }
            else
            {
                // With no mode given, both the T逢重 and T计泡 classes must exist, or this throws.
                var weightClass = db.TransnationalFreightPriceClasses.FirstOrDefault(p => p.TransnationalFreightModeId == freight_mode_id && p.IsBrandItem == is_brand && p.FreightCalculateModeId == (byte)FreightCalculateModes.T逢重);
                if (weightClass == null)
                {
                    throw new Exception("没有找到对应的运费模板");
                }

                // A scheme with no weight ladder rows is not an error here; weight is simply
                // charged 0.
                var weightLadders = db.TransnationalFreightLadderPriceDetails.Where(p => p.SchemeId == scheme.UniqueId && p.PriceClassId == weightClass.PriceClassId);
                if (weightLadders.Count() == 0)
                {
                    freight.WeightAmount = 0;
                }
                else
                {
                    var weightLadder = weightLadders.Where(p => p.AmountStart <= weight && p.AmountEnd > weight);
                    if (weightLadder.Count() > 1)
                    {
                        throw new Exception("得到多个阶梯价格");
                    }
                    // A weight outside every band also gives 0 rather than throwing.
                    if (weightLadder.Count() == 0)
                    {
                        freight.WeightAmount = 0;
                    }
                    else
                    {
                        freight.WeightAmount = weightLadder.FirstOrDefault().Price * weight;
                    }
                }

                var volumeClass = db.TransnationalFreightPriceClasses.FirstOrDefault(p => p.TransnationalFreightModeId == freight_mode_id && p.IsBrandItem == is_brand && p.FreightCalculateModeId == (byte)FreightCalculateModes.T计泡);
                if (volumeClass == null)
                {
                    throw new Exception("没有找到对应的运费模板");
                }

                var volumeLadders = db.TransnationalFreightLadderPriceDetails.Where(p => p.SchemeId == scheme.UniqueId && p.PriceClassId == volumeClass.PriceClassId);
                // When there are no volume ladder rows, the filtered query below is empty too, so
                // VolumeAmount still ends at 0 through the count check.
                if (volumeLadders.Count() == 0)
                {
                    freight.VolumeAmount = 0;
                }

                var volumeLadder = volumeLadders.Where(p => p.AmountStart <= volume && p.AmountEnd > volume);
                if (volumeLadder.Count() > 1)
                {
                    throw new Exception("得到多个阶梯价格");
                }

                if (volumeLadder.Count() == 0)
                {
                    freight.VolumeAmount = 0;
                }
                else
                {
                    freight.VolumeAmount = volumeLadder.FirstOrDefault().Price * volume;
                }

                // For example, weight 0 in a 0–10 band gives 0 × price = 0, and a volume outside
                // every band gives 0, so this throws.
                if (freight.WeightAmount == 0 && freight.VolumeAmount == 0)
                {
                    throw new Exception("没有找到重量和体积的阶梯价格");
                }

            }

            return freight;
        }

        /// <summary>
        /// Returns ids of accounts with MallId below 3, system order sync on and a non-empty
        /// SessionKey; ToList runs the query before the Db is disposed.
        /// </summary>
        public List<long> GetAccountForSync()
        {
            using (var db = new Db(true))
            {
                return db.MallAgentAccounts.Where(a => a.MallId < 3 && a.NeedSystemSyncOrders && !string.IsNullOrEmpty(a.SessionKey)).Select(a => a.AccountId).ToList();

            }
        }

        /// <summary>
        /// Uses the same MallId and sync filter but skips the SessionKey check, and projects each
        /// account to a name and password pair before Distinct and ToList run inside the using
        /// block.
        /// </summary>
        public List<MallBuyAgentAccount> GetAccounts()
        {
            using (var db = new Db(true))
            {
                return db.MallAgentAccounts.Where(a => a.MallId < 3 && a.NeedSystemSyncOrders).Select(a => new MallBuyAgentAccount() { AgentAccountName = a.AccountName, Password = a.AccountPassword }).Distinct().ToList();

            }
        }
    }
}
