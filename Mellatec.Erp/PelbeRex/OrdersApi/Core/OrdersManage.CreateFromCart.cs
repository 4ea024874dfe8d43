/*
 * Builds customer orders from the cart lines picked in a create-order request and stages them on
 * the db context through AddObject. CreateCustomerOrder first fills the main order's header: an
 * order number prefixed by transport type, the customer's sales and currency data, an insurance
 * flag, and a delivery address taken either from a warehouse or from the customer's saved
 * addresses. It then walks the request items and matches each one to an entry in carts. It filters
 * each match by order source, validates it and turns it into an order line, resolving shop and
 * goods through _shopService when the cart has no shop, and keeps one freight row per shop. Lines
 * whose cart has PurchasingSiteId 2 are split into a second order with its own number. Each
 * converted cart is appended to removes, and a customer log entry is staged before the main order
 * is returned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using System.Web;
using System.Web.Configuration;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Basic.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities.Helpers;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;
using CustomerOrderItem = Mellatec.Data.SqlClient.CustomerOrderItem;

namespace PelbeRex.OrdersApi.Core
{
    public partial class OrdersManage
    {
        /// <summary>
        /// Returns null when no cart line survives matching and source filtering, so an empty list
        /// also yields null; invalid input stops the build with a MellatecException. The entities
        /// are only added to db here, and they are stored when the caller saves the context.
        /// </summary>
        private CustomerOrder CreateCustomerOrder(CustomerOrderSources sources, Mellatec.Api.Request.CreateOrderRequest value, List<Mellatec.Api.Request.CustomerOrderItem> list, bool isOneselfExtract, bool isFreightDelayCharge, CustomerLoginAccount user, ErpEntities db)
        {
            CustomerOrder customerOrder = new CustomerOrder();
            customerOrder.WebsiteId = user.Customer.Website.WebsiteId;
            customerOrder.Country = user.Customer.Country;
            customerOrder.CustomerCurrencyCode = user.Customer.Website.DefaultCurrencyCode;
            // str becomes the leading part of the order number and is chosen together with the
            // freight type id.
            string str = "";
            // The transport type maps one to one onto the freight type id: for example, 2 gives
            // prefix "ST" and TransnationalFreightTypeId 2, while any value outside 1 to 4 throws.
            switch (value.TransportationType)
            {
                case 1:
                    str = "LT";
                    customerOrder.TransnationalFreightTypeId = 1;
                    break;
                case 2:
                    str = "ST";
                    customerOrder.TransnationalFreightTypeId = 2;
                    break;
                case 3:
                    str = "AT";
                    customerOrder.TransnationalFreightTypeId = 3;
                    break;
                case 4:
                    str = "CE";
                    customerOrder.TransnationalFreightTypeId = 4;
                    break;
                default:
                    throw new MellatecException(300, 77, 19, value.Language, new object[0]);
            }
            // The customer is reloaded from db so the lock check uses the stored row; First throws
            // if no row matches the id.
            Mellatec.Data.SqlClient.Customer customer = db.Customers.First(p => p.CustomerId == user.Customer.CustomerId);
            if (customer.IsLock)
                throw new MellatecException(100, 152, 11, value.Language, new object[] { customer.CustomerName });
            // Order number is prefix + country + next sequence value: with TransportationType 1,
            // country "GB" and sequence "1001", it is "LTGB1001".
            customerOrder.OrderNo = str + user.Customer.Country + DB.GetSequenceNo<string>("MemberOrders", "OrderNo", DB.DataBase.Alizg2013);
            customerOrder.OutId = Guid.NewGuid().ToString();
            customerOrder.CustomerId = user.Customer.CustomerId;
            customerOrder.CustomerCode = user.Customer.CustomerCode;
            customerOrder.CustomerName = user.Customer.Name;
            customerOrder.SalesId = DataTypeHelper.GetIntNull(user.Customer.OutSalesId);
            customerOrder.SalesName = user.Customer.SalesName;
            customerOrder.CustomerRemark = value.Remark;
            customerOrder.NativeLogisticsCompanyId = value.NativeLogisticsCompanyId;
            customerOrder.NativeLogisticsCod = 0;
            customerOrder.Status = 1;
            customerOrder.SalesCommissionAmount = Decimal.Zero;
            // Payment and total currencies both follow the website's default currency copied just
            // above.
            customerOrder.TotalPaymentCurrencyCode = customerOrder.TotalAmountCurrencyCode = customerOrder.CustomerCurrencyCode;
            customerOrder.SalesCommissionStatusId = (byte)SalesCommissionStatus.UnAudited;
            customerOrder.CustomerOrderSourceId = (byte)sources;
            customerOrder.UserIP = value.UserIp;
            if (isFreightDelayCharge)
            {
                // The delay-charge marker is prepended after the number is built, so "LTGB1001"
                // becomes "XLTGB1001".
                customerOrder.OrderNo = "X" + customerOrder.OrderNo;
                customerOrder.IsFreightDelayCharge = new bool?(true);
            }
            // int.Parse throws on a null or non-numeric WarehouseId before any address work
            // starts.
            customerOrder.WarehouseId = new int?(int.Parse(value.WarehouseId));
            // The EndDate app setting is parsed when present; when the helper yields null, the
            // fixed fallback date is used.
            DateTime? dateTimeNull = DataTypeHelper.GetDateTimeNull(WebConfigurationManager.AppSettings["EndDate"]);
            DateTime dateTime = dateTimeNull.HasValue ? dateTimeNull.Value : DateTime.Parse("2020-01-01 00:00:00");
            // Insurance is forced on while the current time is before that end date; after it, the
            // request flag alone decides.
            customerOrder.IsNeedInsurance = new bool?(DateTime.Now < dateTime || value.IsNeedInsurance);
            if (value.PriorityDeliveringDay.HasValue)
                customerOrder.PriorityDeliveringDay = new int?(value.PriorityDeliveringDay.Value);
            // Logistics company 10 takes the whole address from the chosen warehouse, and every
            // other company reads a saved customer address.
            if (customerOrder.NativeLogisticsCompanyId == 10L)
            {
                // The customer's country is passed for both arguments; an empty result or a
                // warehouse id not found in it throws.
                List<Mellatec.Api.Domain.Warehouse> warehouses = Kernel.GetService<IBasicService>().GetWarehouses(customerOrder.Country, customerOrder.Country);
                if (warehouses.Count == 0)
                    throw new MellatecException(300, 77, 21, value.Language, new object[] { customerOrder.Country });
                Mellatec.Api.Domain.Warehouse warehouse = warehouses.FirstOrDefault(o => o.WarehouseId == customerOrder.WarehouseId);
                if (warehouse == null)
                    throw new MellatecException(300, 77, 22, value.Language, new object[] { customerOrder.Country, value.WarehouseId });
                customerOrder.RegionName = warehouse.RegionName;
                customerOrder.RegionId = warehouse.RegionId;
                customerOrder.ProvinceName = warehouse.ProvinceName;
                customerOrder.ProvinceId = warehouse.ProvinceId;
                customerOrder.CityName = warehouse.CityName;
                customerOrder.CityId = warehouse.CityId;
                customerOrder.DistrictName = warehouse.DistrictName;
                customerOrder.DistrictId = warehouse.DistrictId;
                customerOrder.Address = warehouse.Address;
                // A mobile number supplied in the request overrides the warehouse's own, but the
                // phone always comes from the warehouse.
                customerOrder.Mobile = string.IsNullOrEmpty(value.Mobile) ? warehouse.Mobile : value.Mobile;
                customerOrder.Phone = warehouse.Tel;
                customerOrder.Postalcode = warehouse.Postalcode;
                customerOrder.ReceiverName = value.ReceiverName;
            }
            else
            {
                // AddressId must parse as a long, or RequireLong throws before the database is
                // queried.
                long receiveId = ParametersFilter.RequireLong(value.AddressId, "AddressId", value.Language);
                SqlParameter[] s = new SqlParameter[]
                        {
                            new SqlParameter("@CustomerId", customerOrder.CustomerId),
                             new SqlParameter("@AddressId", receiveId)
                        };
                // The stored procedure is scoped by both customer id and address id, so an address
                // id that belongs to someone else returns no rows and throws below.
                var dt = DB.GetData(DB.DataBase.Alizg2013, "[dbo].[GetCustomerReceiveAddress]", s);
                if (dt.Rows.Count == 0)
                    throw new MellatecException(300, 77, 24, value.Language, new object[] { value.AddressId });
                // A row with an empty Address column is rejected even though it exists; only the
                // first row is used.
                if (string.IsNullOrEmpty(dt.Rows[0]["Address"].ToString()))
                    throw new MellatecException(300, 77, 6, value.Language, new object[] { value.AddressId });

                customerOrder.RegionName = dt.Rows[0]["RegionName"].ToString();
                // The id columns are unboxed straight to long, so the procedure has to return them
                // as non-null bigint values.
                customerOrder.RegionId = (long)dt.Rows[0]["RegionId"];
                customerOrder.ProvinceName = dt.Rows[0]["ProvinceName"].ToString();
                customerOrder.ProvinceId = (long)dt.Rows[0]["ProvinceId"];
                customerOrder.CityName = dt.Rows[0]["CityName"].ToString();
                customerOrder.CityId = (long)dt.Rows[0]["CityId"];
                customerOrder.DistrictName = dt.Rows[0]["DistrictName"].ToString();
                customerOrder.DistrictId = (long)dt.Rows[0]["DistrictId"];
                customerOrder.Address = dt.Rows[0]["Address"].ToString();
                customerOrder.Mobile = dt.Rows[0]["Mobile"].ToString();
                customerOrder.Phone = dt.Rows[0]["Tel"].ToString();
                customerOrder.Postalcode = dt.Rows[0]["Postalcode"].ToString();
                customerOrder.ReceiverName = dt.Rows[0]["ReceiverName"].ToString();
            }
            customerOrder.TransnationalFreightDiscount = Decimal.One;
            customerOrder.CreatedOn = DateTime.Now;
            customerOrder.CreateById = user.UserId;
            customerOrder.CreateByName = user.Username;
            customerOrder.ModifiedById = new long?(user.UserId);
            customerOrder.ModifiedByName = user.Username;
            customerOrder.ModifiedOn = new DateTime?(DateTime.Now);
            customerOrder.DeletionStateCode = 0;
            customerOrder.UniqueId = Guid.NewGuid();
            if (!string.IsNullOrEmpty(value.LabelMessage))
                customerOrder.LabelMessage = value.LabelMessage;
            // addedItemCount counts carts that passed the source filter, and missingCartCount
            // counts request ids with no cart entry.
            int addedItemCount = 0;
            int missingCartCount = 0;
            // customerOrderItemList1 gathers lines for the second order (PurchasingSiteId 2), and
            // customerOrderItemList2 gathers lines attached to the main order.
            List<CustomerOrderItem> customerOrderItemList1 = new List<CustomerOrderItem>();
            List<CustomerOrderItem> customerOrderItemList2 = new List<CustomerOrderItem>();
            Decimal customerRate;
            // The rate is the smaller of the rank's rate and any per-customer rate of type 5: rank
            // 1.2 with an override of 1.1 gives 1.1, and a missing override keeps 1.2.
            customerRate = customer.CustomerRank.ToExchangeRate.Value;
            Customer2Rate customer2Rate = db.Customer2Rate.FirstOrDefault(p => p.CustomerId == customer.CustomerId && p.RateTypeId == 5);
            if (customer2Rate != null)
            {
                customerRate = new List<Decimal> { customerRate, customer2Rate.Rate }.Min();
            }
            // shopFreights holds one freight row per distinct shop, and mallIds holds the shop
            // names already seen under mall 121446.
            List<CustomerOrder2Shops> shopFreights = new List<CustomerOrder2Shops>();
            List<string> mallIds = new List<string>();
            foreach (Mellatec.Api.Request.CustomerOrderItem customerOrderItem in list)
            {
                // The text form of the id is checked first, so a malformed id throws instead of
                // being counted as missing.
                Guid cartId = ParametersFilter.RequireGuid(customerOrderItem.CartId.ToString(), "CartId", value.Language);
                // A cart id with no matching cart row is counted in missingCartCount and is otherwise ignored.
                RedisShoppingCart redisShoppingCart = carts.FirstOrDefault(p => p.Id == customerOrderItem.CartId);
                //id 不存在
                if (redisShoppingCart == null)
                    ++missingCartCount;
                else
                {
                    // Ancientone skips carts whose shop has sales type 5, and Yecao keeps only
                    // those; a shop id with no Shops row is never type 5. A skipped cart is
                    // neither counted nor added to removes.
                    if (sources == CustomerOrderSources.Ancientone)
                    {
                        //消费端采集过滤权限部分
                        if (db.Shops.Where(d => d.ShopId == redisShoppingCart.ShopId).Select(d => d.ShopSalesTypeId).FirstOrDefault() == 5)
                        {
                            continue;
                        }
                    }
                    else if(sources == CustomerOrderSources.Yecao)
                    {
                        //消费端采集过滤权限部分
                        if (db.Shops.Where(d => d.ShopId == redisShoppingCart.ShopId).Select(d => d.ShopSalesTypeId).FirstOrDefault() != 5)
                        {
                            continue;
                        }
                    }

                    // Counting happens before validation, so a later throw abandons the whole
                    // build.
                    ++addedItemCount;
                    CustomerOrderItem customerOrderItem1 = new CustomerOrderItem();
                    customerOrderItem1.GoodsId = new long?();
                    customerOrderItem1.GoodsImgURL = redisShoppingCart.ProductImgUrl;
                    customerOrderItem1.GoodsName = redisShoppingCart.ProductName;
                    // Names must be non-empty and at most 500 characters, and the product URL must
                    // be present.
                    if (string.IsNullOrEmpty(customerOrderItem1.GoodsName))
                        throw new MellatecException(300, 77, 25, value.Language, new object[0]);
                    if (customerOrderItem1.GoodsName.Length > 500)
                        throw new MellatecException(300, 101, 5, value.Language, new object[1] { "GoodName" });
                    if (string.IsNullOrEmpty(redisShoppingCart.ProductUrl))
                        throw new MellatecException(300, 77, 26, value.Language, new object[] { customerOrderItem1.GoodsName });

                    // Zero quantity and zero price are rejected here; negative quantities are
                    // caught after conversion below.
                    if (redisShoppingCart.Quantity == 0L)
                        throw new MellatecException(300, 77, 32, value.Language, new object[] { customerOrderItem1.GoodsName });

                    if (redisShoppingCart.Price == Decimal.Zero)
                        throw new MellatecException(300, 77, 33, value.Language, new object[] { customerOrderItem1.GoodsName });

                    // Convert.ToInt32 throws OverflowException for a cart quantity outside the int
                    // range; ordered and needed quantity start equal.
                    customerOrderItem1.NeedQuantity = customerOrderItem1.Quantity = Convert.ToInt32(redisShoppingCart.Quantity);
                    customerOrderItem1.CnPrice = new Decimal?(redisShoppingCart.RmbPrice);
                    customerOrderItem1.Remark = redisShoppingCart.Remark;
                    customerOrderItem1.CustomerMemo = redisShoppingCart.CustomerMemo;
                    customerOrderItem1.RemarkImg = redisShoppingCart.RemarkImg;
                    customerOrderItem1.OutId = redisShoppingCart.OutId;

                    customerOrderItem1.OutSkuId = redisShoppingCart.SkuId;

                    string htmlSkuName = redisShoppingCart.SkuName;
                    // The SKU name is passed through DealHtml first, and the emptiness check
                    // further down runs on the processed text.
                    customerOrderItem1.OutSkuTitle = StringHelper.DealHtml(htmlSkuName);
                    customerOrderItem1.ProductSkuTitle = customerOrderItem1.OutSkuTitle;


                    customerOrderItem1.FreightType = new byte?(1);
                    long categoryId = redisShoppingCart.CategoryId;
                    // Both ids start as null; MallId is filled from the cart further down.
                    customerOrderItem1.ProductId = customerOrderItem1.MallId = new int?();
                    customerOrderItem1.GoodsURL = redisShoppingCart.ProductUrl;
                    // A category id absent from db is stored as 0, and the null category also
                    // selects the default volume and weight below.
                    Category category1 = db.Categories.FirstOrDefault(o => o.CategoryId == categoryId);
                    if (category1 == null)
                        customerOrderItem1.TaobaoCategoryId = 0L;
                    else
                        customerOrderItem1.TaobaoCategoryId = redisShoppingCart.CategoryId;
                    if (string.IsNullOrEmpty(customerOrderItem1.OutSkuTitle))
                        throw new MellatecException(300, 77, 30, value.Language, new object[] { customerOrderItem1.GoodsName, customerOrderItem1.OutSkuId });
                    customerOrderItem1.Currency = user.Customer.Website.DefaultCurrencyCode;
                    customerOrderItem1.Status = 1;
                    // This catches negative cart quantities that slipped past the zero check.
                    if (customerOrderItem1.NeedQuantity < 1)
                    {
                        throw new MellatecException(300, 77, 32, value.Language, new object[] { customerOrderItem1.GoodsName });
                    }
                    if (!DataTypeHelper.IsDecimal(redisShoppingCart.Price))
                    {
                        throw new MellatecException(300, 77, 33, value.Language, new object[] { customerOrderItem1.GoodsName, redisShoppingCart.Price });
                    }
                    // The cart price becomes both the needed and the current price of the line.
                    customerOrderItem1.NeedPrice = redisShoppingCart.Price;
                    customerOrderItem1.Price = customerOrderItem1.NeedPrice;
                    customerOrderItem1.MallId = DataTypeHelper.GetIntNull(redisShoppingCart.MallId);
                    // Under mall 121446 a repeated shop name gets the current millisecond appended
                    // and its shop id cleared. For example, a second "ShopA" becomes "ShopA417",
                    // which forces a fresh shop lookup below.
                    if (customerOrderItem1.MallId.GetValueOrDefault() == 121446)
                    {
                        if (!mallIds.Contains(redisShoppingCart.ShopName))
                            mallIds.Add(redisShoppingCart.ShopName);
                        else
                        {
                            redisShoppingCart.ShopName = redisShoppingCart.ShopName + DateTime.Now.Millisecond.ToString();
                            redisShoppingCart.ShopId = 0L;
                        }
                    }
                    // A cart without a shop id gets its shop and goods from _shopService.
                    // MallId.Value throws if the mall id did not parse, and lines with a known
                    // shop keep GoodsId null.
                    if (redisShoppingCart.ShopId == 0L)
                    {
                        Mellatec.Api.Domain.Shop shop = _shopService.GetShop(customerOrderItem1.MallId.Value, string.Empty, redisShoppingCart.ShopName, customerOrderItem1.GoodsURL);
                        customerOrderItem1.ShopId = new long?(shop.ShopId);
                        customerOrderItem1.ShopName = shop.ShopName;
                        customerOrderItem1.GoodsId = new long?(_shopService.GetGoods(customerOrderItem1.ShopId.Value, customerOrderItem1.GoodsName, customerOrderItem1.TaobaoCategoryId, customerOrderItem1.NeedPrice, customerOrderItem1.GoodsImgURL, customerOrderItem1.GoodsURL, customerOrderItem1.OutId).GoodsId);
                    }
                    else
                    {
                        customerOrderItem1.ShopId = new long?(redisShoppingCart.ShopId);
                        customerOrderItem1.ShopName = redisShoppingCart.ShopName;
                    }
                    customerOrderItem1.WeightUnit = new int?(7);
                    customerOrderItem1.VolumeUnit = new int?(8);
                    customerOrderItem1.FreightCalculateModeId = new byte?(1);
                    customerOrderItem1.ItemFreightTypeId = new byte?(2);
                    customerOrderItem1.IsNeedBox = false;
                    // Defaults when the category is unknown are 0.1 volume and 0.5 weight; the
                    // decimal constructor's last argument is the scale.
                    customerOrderItem1.ChargedVolume = new Decimal?(category1 == null ? new Decimal(1, 0, 0, false, 1) : category1.StandardVolume);
                    customerOrderItem1.ChargedWeight = new Decimal?(category1 == null ? new Decimal(5, 0, 0, false, 1) : category1.StandardWeight);

                    // The product library's freight for this OutId is read with single quotes
                    // doubled; only the first row's first column is used.
                    DataTable dataTable = DB.GetData(string.Format("SELECT freight FROM goods.ProductLibrary  WHERE OutId = '{0}'", (customerOrderItem1.OutId ?? string.Empty).Replace("'", "''")), DB.DataBase.Goods);
                    Decimal cn2cnFreight = new Decimal();
                    // With no library row the line counts as free shipping with zero freight, and
                    // PackageReceiveFreightModeId stays unset.
                    bool isFreeShipping = true;
                    if (dataTable.Rows.Count > 0)
                    {
                        cn2cnFreight = DataTypeHelper.GetDecimal(dataTable.Rows[0][0], Decimal.Zero);
                        isFreeShipping = cn2cnFreight == Decimal.Zero;
                        // Mode 1 marks zero freight and mode 2 a charged freight.
                        customerOrderItem1.PackageReceiveFreightModeId = new byte?(isFreeShipping ? (byte)1 : (byte)2);
                    }
                    // Freight type 3 overrides any library value with a fixed 22 and marks
                    // shipping as charged, but the package mode set above is kept.
                    if (customerOrder.TransnationalFreightTypeId == 3)
                    {
                        cn2cnFreight = new Decimal(22);
                        isFreeShipping = false;
                    }
                    customerOrderItem1.CN2CNFreight = new Decimal?(cn2cnFreight);
                    // Only the first line of each shop creates its freight row, so later lines of
                    // the same shop do not change that shop's freight.
                    if (!shopFreights.Any(p => p.ShopId == customerOrderItem1.ShopId.Value))
                    {
                        CustomerOrder2Shops entity = new CustomerOrder2Shops();
                        entity.Cn2CnFreight = cn2cnFreight;
                        // Actual freight applies the customer rate: 22 at rate 1.1 gives 24.2.
                        entity.Cn2CnActualFreight = cn2cnFreight * customerRate;
                        entity.ShopId = customerOrderItem1.ShopId.Value;
                        // Audit fields on the freight row come from MellatecContext.Current.User,
                        // not from the user parameter used for the lines.
                        entity.ModifiedById = MellatecContext.Current.User.UserId;
                        entity.ModifiedByName = MellatecContext.Current.User.NativeName;
                        entity.ModifiedOn = DateTime.Now;
                        entity.CreatedById = MellatecContext.Current.User.UserId;
                        entity.CreatedByName = MellatecContext.Current.User.NativeName;
                        entity.CreatedOn = DateTime.Now;
                        entity.CurrencyId = 10;
                        entity.UniqueId = Guid.NewGuid();
                        entity.IsFreeShipping = isFreeShipping;
                        shopFreights.Add(entity);
                    }
                    customerOrderItem1.SystemAuditOn = new DateTime?(DateTime.Now);
                    customerOrderItem1.CreatedOn = DateTime.Now;
                    customerOrderItem1.CreatedById = user.UserId;
                    customerOrderItem1.CreatedByName = user.Username;
                    customerOrderItem1.ModifiedOn = DateTime.Now;
                    customerOrderItem1.ModifiedById = user.UserId;
                    customerOrderItem1.ModifiedByName = user.Username;
                    customerOrderItem1.DeletionStateCode = 0;
                    customerOrderItem1.UniqueId = Guid.NewGuid();
                    // Site 2 lines wait for the second order; all other lines are attached to the
                    // main order at once.
                    if (redisShoppingCart.PurchasingSiteId == 2)
                        customerOrderItemList1.Add(customerOrderItem1);
                    else
                    {
                        customerOrder.CustomerOrderItems.Add(customerOrderItem1);
                        // A stock-out record is staged only for main-order lines whose request
                        // flag is exactly "1", linked through the line's UniqueId.
                        if (!string.IsNullOrEmpty(customerOrderItem.IsArriveStockOut))
                        {
                            var is_arrive = false;
                            if (customerOrderItem.IsArriveStockOut == "1")
                            {
                                is_arrive = true;
                            }
                            if (is_arrive)
                            {
                                CustomerOrderItem2ArriveStockOut customerOrderItem2ArriveStockOut = new CustomerOrderItem2ArriveStockOut();
                                customerOrderItem2ArriveStockOut.UniqueId = Guid.NewGuid();
                                customerOrderItem2ArriveStockOut.ItemUniqueId = customerOrderItem1.UniqueId;
                                db.CustomerOrderItem2ArriveStockOut.AddObject(customerOrderItem2ArriveStockOut);
                            }
                        }

                        customerOrderItemList2.Add(customerOrderItem1);
                    }
                    // Each converted cart, whichever order its line joined, is collected in
                    // removes.
                    removes.Add(redisShoppingCart);

                }
            }

            //购物车id 全部匹配不上
            if (addedItemCount == 0)
            {
                // Reached for an empty request, for no matching carts, or when every match was
                // filtered out by source.
                return null;
            }

            if (missingCartCount == list.Count)
                throw new MellatecException(300, 77, 20, value.Language, new object[0]);
            // The main order is added whenever it has at least one ordinary line.
            if (customerOrderItemList2.Count > 0)
            {
                // The main order is added to db only when it holds at least one line, and it is
                // then marked as site 1.
                customerOrder.PurchasingSiteId = new int?(1);
                db.CustomerOrders.AddObject(customerOrder);
            }
            if (customerOrderItemList1.Count > 0)
            {
                // The second order copies header, address and audit data from the main order, but
                // its ReceiverName is taken from the request.
                CustomerOrder customerOrder1 = new CustomerOrder();
                customerOrder1.WebsiteId = customerOrder.WebsiteId;
                customerOrder1.Country = customerOrder.Country;
                customerOrder1.CustomerCurrencyCode = customerOrder.CustomerCurrencyCode;
                customerOrder1.TransnationalFreightTypeId = (byte)TransnationalFreightTypes.内陆运输;
                // Its number always uses the "LT" prefix and draws a new sequence value, whatever
                // transport type the main order has, and it gets the same "X" prefix on delay
                // charge.
                customerOrder1.OrderNo = "LT" + user.Customer.Country + DB.GetSequenceNo<string>("MemberOrders", "OrderNo", DB.DataBase.Alizg2013);
                if (isFreightDelayCharge)
                {
                    customerOrder1.OrderNo = "X" + customerOrder1.OrderNo;
                    customerOrder1.IsFreightDelayCharge = new bool?(true);
                }
                customerOrder1.OutId = Guid.NewGuid().ToString();
                customerOrder1.CustomerId = customerOrder.CustomerId;
                customerOrder1.CustomerCode = customerOrder.CustomerCode;
                customerOrder1.CustomerName = customerOrder.CustomerName;
                customerOrder1.SalesId = customerOrder.SalesId;
                customerOrder1.SalesName = customerOrder.SalesName;
                customerOrder1.CustomerRemark = customerOrder.CustomerRemark;
                customerOrder1.NativeLogisticsCompanyId = customerOrder.NativeLogisticsCompanyId;
                customerOrder1.NativeLogisticsCod = customerOrder.NativeLogisticsCod;
                customerOrder1.Status = customerOrder.Status;
                customerOrder1.SalesCommissionAmount = customerOrder.SalesCommissionAmount;
                customerOrder1.TotalPaymentCurrencyCode = customerOrder.TotalPaymentCurrencyCode;
                customerOrder1.TotalAmountCurrencyCode = customerOrder.TotalAmountCurrencyCode;
                customerOrder1.SalesCommissionStatusId = customerOrder.SalesCommissionStatusId;
                customerOrder1.CustomerOrderSourceId = customerOrder.CustomerOrderSourceId;
                customerOrder1.UserIP = customerOrder.UserIP;
                customerOrder1.WarehouseId = customerOrder.WarehouseId;
                customerOrder1.IsNeedInsurance = customerOrder.IsNeedInsurance;
                customerOrder1.PriorityDeliveringDay = customerOrder.PriorityDeliveringDay;
                customerOrder1.RegionName = customerOrder.RegionName;
                customerOrder1.RegionId = customerOrder.RegionId;
                customerOrder1.ProvinceName = customerOrder.ProvinceName;
                customerOrder1.ProvinceId = customerOrder.ProvinceId;
                customerOrder1.CityName = customerOrder.CityName;
                customerOrder1.CityId = customerOrder.CityId;
                customerOrder1.DistrictName = customerOrder.DistrictName;
                customerOrder1.DistrictId = customerOrder.DistrictId;
                customerOrder1.Address = customerOrder.Address;
                customerOrder1.Mobile = customerOrder.Mobile;
                customerOrder1.Phone = customerOrder.Phone;
                customerOrder1.Postalcode = customerOrder.Postalcode;
                customerOrder1.ReceiverName = value.ReceiverName;
                customerOrder1.TransnationalFreightDiscount = Decimal.One;
                customerOrder1.CreatedOn = DateTime.Now;
                customerOrder1.CreateById = user.UserId;
                customerOrder1.CreateByName = user.Username;
                customerOrder1.ModifiedById = new long?(user.UserId);
                customerOrder1.ModifiedByName = user.Username;
                customerOrder1.ModifiedOn = new DateTime?(DateTime.Now);
                customerOrder1.DeletionStateCode = 0;
                customerOrder1.UniqueId = Guid.NewGuid();
                customerOrder1.LabelMessage = customerOrder.LabelMessage;
                // Lines are moved to the second order only here, after the main order is complete.
                foreach (CustomerOrderItem customerOrderItem in customerOrderItemList1)
                    customerOrder1.CustomerOrderItems.Add(customerOrderItem);
                customerOrder1.PurchasingSiteId = new int?(2);
                db.CustomerOrders.AddObject(customerOrder1);
            }
            // Every shop freight row, including rows for shops whose lines went to the second
            // order, is attached to the main order.
            shopFreights.ForEach(o => customerOrder.CustomerOrder2Shops.Add(o));
            // One log entry of type 2 is staged per successful build, with its creator taken from
            // the current context user.
            CustomerLog customerLog = new CustomerLog();
            customerLog.ID = Guid.NewGuid();
            customerLog.CustomerID = customerOrder.CustomerId;
            customerLog.LogTypeID = 2;
            customerLog.CreatedOn = DateTime.Now;
            customerLog.CreatedById = Mellatec.Server.Services.MellatecContext.Current.User.UserId;
            customerLog.CreatedByName = Mellatec.Server.Services.MellatecContext.Current.User.NativeName;
            customerLog.IPAddress = value.UserIp;
            db.CustomerLogs.AddObject(customerLog);
            // The main order is returned even when all lines went to the second order.
            return customerOrder;
        }
    }
}
