/*
 * Creates and reads the records behind third-party storage orders and transport packages.
 * CreateExpressOrders opens its own context, validates the request and builds a customer order, a
 * purchase order, one express order, and a customer item, purchase item and link row for each SKU,
 * then saves them all in one SaveChanges. The CreateTransportPackage overloads,
 * UpdateTransportPackage and CreateExpressOrderByTransportPackage work on a context the caller
 * passes in. They only add or change tracked entities, so the caller must save. The other methods
 * read packages, their items and category codes.
 */
using Mellatec.Server.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using System.Data.Entity;
using Mellatec.Utilities.Helpers;
using Mellatec.Wms.Contracts;
using Mellatec.Basic.Contracts;
using Mellatec.Server.Services;
using Mellatec.Api.Enums;
using CustomerOrderItem = Mellatec.Api.Domain.CustomerOrderItem;
using TransportPackage = Mellatec.Api.Domain.TransportPackage;
using TransportPackageItem = Mellatec.Api.Domain.TransportPackageItem;
using Warehouse = Mellatec.Api.Domain.Warehouse;
using CustomerReceiveAddress = Mellatec.Data.SqlClient.CustomerReceiveAddress;
using District = Mellatec.Data.SqlClient.District;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;
using Shop = Mellatec.Data.SqlClient.Shop;

namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// Holds no fields, so calls share no state through the instance. Each method either opens and
    /// disposes its own ErpEntities or Db, or works on the ErpEntities passed in, whose saving
    /// stays with the caller.
    /// </summary>
    public class ThirdStorageService : IThirdStorageService
    {
        /// <summary>
        /// 创建快递订单
        /// </summary>
        /// <param name="company_id">快递公司ID</param>
        /// <param name="express_no">快递单号</param>
        /// <param name="address_id">收货地址ID</param>
        /// <param name="native_company_id">目的地快递公司ID</param>
        /// <param name="customer_order_item_list">SKU列表</param>
        /// <param name="language">客户语言</param>
        /// <param name="cn_2_th_freight_type">快递快递在中国到泰国运输方式</param>
        /// <param name="warehouse_id">目的地泰国仓库ID</param>
        /// <param name="out_id">第三方订单ID</param>
        /// <param name="order_memo">订单备注</param>
        /// <param name="user">操作人</param>
        /// <param name="shop">店铺</param>
        public bool CreateExpressOrders(long company_id, string express_no, long address_id, long native_company_id, List<CustomerOrderItem> customer_order_item_list, string language, string cn_2_th_freight_type, int warehouse_id, string out_id, string order_memo, CustomerLoginAccount user, Shop shop)
        {
            // Every entity built below is added to this one context, which is disposed when the
            // method returns. A failure before SaveChanges leaves nothing behind except the
            // sequence numbers already drawn.
            using (ErpEntities db = new ErpEntities())
            {
                // This check runs before the order number is drawn, so an empty SKU list throws
                // without using up a sequence value. On a List, Count() returns the list's Count.
                if (customer_order_item_list.Count() == 0)
                {
                    throw new Exception("请添加sku");
                }
                // Fetched once and reused for every marketplace item in the loop, where it
                // resolves each item's category id or adds it.
                ICategoryService _category_service = Kernel.GetService<ICategoryService>();
                // The order is filled field by field, and the receiver block depends on which
                // branch below runs. Only fields set in this method get a value here; anything
                // else keeps the entity's defaults.
                CustomerOrder order = new CustomerOrder();

                // Website, country and currency are read through user.Customer and its Website, so
                // the login account must arrive with the customer and website attached. The same
                // country later selects the warehouse list and the language of the place names.
                order.WebsiteId = user.Customer.Website.WebsiteId;
                order.Country = user.Customer.Country;
                order.CustomerCurrencyCode = user.Customer.Website.DefaultCurrencyCode;
                // The sequence key embeds the freight type code, so each freight type keeps its
                // own run of order numbers; the "T" prefix is added on top of whatever the
                // sequence returns.
                order.OrderNo ="T"+ DB.GetSequenceNo<string>("MemberOrders", "OrderNo" + cn_2_th_freight_type);
                // out_id is stored as given. Nothing here looks for an existing order with the
                // same out_id, so two calls with the same value create two separate orders.
                order.OutId = out_id;
                order.CustomerId = user.Customer.CustomerId;
                order.CustomerCode = user.Customer.CustomerCode;
                order.CustomerName = user.Customer.CustomerName;

                // The caller's memo becomes the customer remark.
                order.CustomerRemark = order_memo;
                order.NativeLogisticsCompanyId = native_company_id;
                // Every order from this path starts with the same values: no cash on delivery
                // amount, status 1, zero sales commission and commission status 1.
                order.NativeLogisticsCod = 0;
                order.Status = 1;
                order.SalesCommissionAmount = 0M;
                order.SalesCommissionStatusId = 1;
                // Checks run in the order CE, ET, AT, so a code holding more than one of them
                // takes the first match; any code with none of them maps to freight type 1.
                if (cn_2_th_freight_type.Contains("CE"))
                {
                    // Example: a code such as "XCE" contains "CE" and ends up with freight type 4.
                    order.TransnationalFreightTypeId = 4;

                }
                else if (cn_2_th_freight_type.Contains("ET"))
                {
                    // Example: "XET" contains no "CE" but does contain "ET", so it gets type 5.
                    order.TransnationalFreightTypeId = 5;
                }
                else if (cn_2_th_freight_type.Contains("AT"))
                {
                    // Example: "XAT" matches neither earlier test and gets type 3.
                    order.TransnationalFreightTypeId = 3;
                }
                else
                {
                    // string.Contains compares ordinally and is case sensitive, so a lowercase
                    // code such as "at" matches nothing and falls through to type 1.
                    order.TransnationalFreightTypeId = 1;
                }
                // Native logistics company 10 ships to one of the overseas warehouses rather than
                // to a customer address, so the receiving details are copied from the chosen
                // warehouse and address_id is not read.
                if (native_company_id == 10)
                {
                    // The empty list is replaced at once by the service result. The customer's
                    // country is passed as both arguments of the warehouse lookup.
                    List<Warehouse> warehouse_list = new List<Warehouse>();
                     warehouse_list = Kernel.GetService<IBasicService>().GetWarehouses(user.Customer.Country,user.Customer.Country);
                    // This check runs before the UK override, so a customer whose country has no
                    // warehouses fails here whatever warehouse_id holds.
                    if (warehouse_list.Count == 0)
                    {
                        throw new Exception("没有找到对应的海外仓库");
                    }
					// For UK customers the caller's warehouse_id is overridden with 9 before the
					// lookup, so the warehouse passed in has no effect for them.
					if(user.Customer.Country=="UK")
					{
						warehouse_id=9;
					}
                    // The warehouse must be among those returned for the customer's country; an id
                    // outside that list stops the order with an exception.
                    Warehouse warehouse_father = warehouse_list.FirstOrDefault(o => o.WarehouseId == warehouse_id);
                    // A null result means warehouse_id is not among the warehouses returned for
                    // the customer's country. For UK customers this applies to id 9.
                    if (warehouse_father == null)
                    {
                        throw new Exception("没有找到对应的仓库信息");
                    }
                    // Ids and names are copied straight from the warehouse record. The language
                    // lookup used in the address branch is not applied, so names appear as the
                    // warehouse stores them.
                    order.RegionName = warehouse_father.RegionName;
                    order.RegionId = warehouse_father.RegionId;
                    order.ProvinceName = warehouse_father.ProvinceName;
                    order.ProvinceId = warehouse_father.ProvinceId;
                    order.CityName = warehouse_father.CityName;
                    order.CityId = warehouse_father.CityId;
                    order.DistrictName = warehouse_father.DistrictName;
                    order.DistrictId = warehouse_father.DistrictId;
                    order.CityId = warehouse_father.CityId;
                    // The warehouse's address, mobile, Tel and postal code become the order's
                    // delivery contact. Tel is stored in the order's Phone field.
                    order.Address = warehouse_father.Address;
                    order.Mobile = warehouse_father.Mobile;
                    order.Phone = warehouse_father.Tel;
                    order.Postalcode = warehouse_father.Postalcode;
                    // The customer code stands in as receiver name, since the parcel goes to a
                    // warehouse and not to a named person.
                    order.ReceiverName = user.Customer.CustomerCode;
                }
                else
                {
                    // address_id is a plain long, so this branch runs for every non-warehouse
                    // order and the throw below is reached only if the helper yields no value.
                    if (DataTypeHelper.GetLongNull(address_id).HasValue == true)
                    {
                        // The value read from the helper is the one used in the query. The error
                        // below reports the original address_id argument.
                        long a_id = DataTypeHelper.GetLongNull(address_id).Value;
                        // The filter on CustomerId keeps a customer from using another customer's
                        // address; a miss is reported as a localized error carrying the requested
                        // id.
                        CustomerReceiveAddress customer_address = db.CustomerReceiveAddresses.Include("District").Include("District.City").Include("District.City.Province").Include("District.City.Province.Region").FirstOrDefault(o => o.CustomerId == user.Customer.CustomerId && o.AddressId == a_id);
                        if (customer_address == null)
                        {
                            throw new MellatecException(300,77,24,language,address_id);
                        }
                        // The Include calls above load the district together with its city,
                        // province and region. The navigation reads below then use that loaded
                        // data.
                        District district = customer_address.District;
                        // Place names are read in the language of the customer's country, so the
                        // same address can be stored with different names for customers in
                        // different countries.
                        order.RegionName = ReflectHelper.GetCertainLanguageValue(district.City.Province.Region, user.Customer.Country, "Region", "Name");
                        // Ids come straight from the loaded navigation chain. Only the names go
                        // through the language lookup.
                        order.RegionId = district.City.Province.RegionId;
                        order.ProvinceName = ReflectHelper.GetCertainLanguageValue(district.City.Province, user.Customer.Country, "Province", "Name");
                        order.ProvinceId = district.City.ProvinceId;
                        order.CityName = ReflectHelper.GetCertainLanguageValue(district.City, user.Customer.Country, "City", "Name");
                        order.CityId = district.CityId;
                        order.DistrictName = ReflectHelper.GetCertainLanguageValue(district, user.Customer.Country, "District", "Name");
                        order.DistrictId = district.DistrictId;
                        order.CityId = district.CityId;
                        // Receiver name, street address, postal code and phone numbers come from
                        // the saved address itself, not from the district records.
                        order.ReceiverName = customer_address.ReceiverName;
                        order.Address = customer_address.Address;
                        order.Postalcode = customer_address.Postalcode;
                        order.Mobile = customer_address.Mobile;
                        order.Phone = customer_address.Tel;

                    }
                    else
                    {
                        // Reached only when the helper returns no value for address_id. The
                        // warehouse branch never gets here.
                        throw new Exception("请选择收货地址");
                    }
                }


                // warehouse_id here already reflects the UK override above when it applied.
                order.WarehouseId = warehouse_id.GetIntNull().Value;
                // Every order created here starts with a fixed 0.90 transnational freight
                // discount.
                order.TransnationalFreightDiscount = 0.90M;





                // All timestamps in this service are stored as UTC plus 8 hours, not as server
                // local time or plain UTC; keep new fields on the same offset so comparisons stay
                // consistent.
                order.CreatedOn = DateTime.UtcNow.AddHours(8);
                // At creation, creator and modifier are the same user. The two timestamps come
                // from separate clock reads, so they can differ slightly.
                order.CreateById = user.UserId;
                order.CreateByName = user.Username;
                
                order.ModifiedById = user.UserId;
                order.ModifiedByName = user.Username;
                order.ModifiedOn = DateTime.UtcNow.AddHours(8);
                // A DeletionStateCode of 0 marks a live row. The package read methods in this
                // class filter on that value where they check deletion at all.
                order.DeletionStateCode = 0;
                // Each record gets its own new GUID, separate from its order number. The customer
                // order, purchase order, express order and every item each get a different one.
                order.UniqueId = Guid.NewGuid();
                    // Native logistics amount always starts at zero for orders created here.
                    decimal lolo_amount = 0M;
                    order.NativeLogisticsAmout = lolo_amount;
                    // Nothing is written until SaveChanges at the end, so the customer order,
                    // purchase order, express order and all items are persisted together or not at
                    // all.
                    db.CustomerOrders.AddObject(order);


                    // The purchase order is built after the customer order is added. It uses the
                    // order number drawn above to point back to the customer order.
                    PurchaseOrder purchase_order = new PurchaseOrder();

                    // Source id 50 on the purchase order matches PackageSourceId 50 on the express
                    // order below, which ties the two records to this creation path.
                    purchase_order.PurchaseOrderSourceId = 50;



                    // The customer order is linked by its order number string, not by a database
                    // key, so the two records must keep matching numbers.
                    purchase_order.CustomerOrderNo = order.OrderNo;

                    
                    // The purchaser comes from the user argument, and the express order built
                    // below copies these two values.
                    purchase_order.PurchaseById = user.UserId;
                    purchase_order.PurchaseByName = user.Username;
                    // PurchasedOn is later copied into the express order's PurchaseOrderCreatedOn,
                    // so the two records hold the same moment.
                    purchase_order.PurchasedOn = DateTime.UtcNow.AddHours(8);

                    purchase_order.DeletionStateCode = 0;

                    // The purchase order number also serves as the outside trade number, so both
                    // always hold the same value for orders made here.
                    purchase_order.PurchaseOrderNo = DB.GetSequenceNo<string>("PurchaseOrders", "PurchaseOrderNo");
                    // shop.Mall must be loaded on the shop passed in, because its MallId is read
                    // here.
                    purchase_order.MallId = shop.Mall.MallId;
                    purchase_order.OutTradeSN = purchase_order.PurchaseOrderNo;
                    // The purchase and express orders both use warehouse 4, independent of the
                    // destination warehouse set on the customer order.
                    purchase_order.WarehouseId = 4;
                    // Freight mode 2 is repeated on the express order below, so the two records
                    // agree.
                    purchase_order.PackageReceiveFreightModeId = 2;
                    // The China domestic freight starts at zero in RMB. The express order's
                    // FreightAmount and FreightCurrency start the same way.
                    purchase_order.Cn2CnFreightAmount = 0.00M;
                    purchase_order.Cn2CnFreightCurrency = "RMB";
                
                    // The modifier comes from the current context user, while the purchaser comes
                    // from the user parameter; the two can differ when the call is made on a
                    // customer's behalf.
                    purchase_order.ModifiedById = MellatecContext.Current.User.UserId;
                    // The modifier name is the context user's NativeName, while purchaser and
                    // express order fields use the Username of the user argument. The two name
                    // fields can therefore hold different kinds of name.
                    purchase_order.ModifiedByName = MellatecContext.Current.User.NativeName;
                    purchase_order.ModifiedOn = DateTime.UtcNow.AddHours(8);

                    // Goods status 4 and financial status 3 are set on the purchase order and
                    // repeated on each purchase item, so header and items start in the same state.
                    purchase_order.PurchaseGoodsStatuId = 4;

                    purchase_order.PurchaseFinancialStatuId = 3;
                    // Both flags are false for orders from this path. The purchase order is marked
                    // as not seller-created and not system-made.
                    purchase_order.IsCreatedBySeller = false;
                    // ShopId comes from the shop argument, and the express order's Sender below
                    // uses the same shop's name.
                    purchase_order.ShopId = shop.ShopId;
                    purchase_order.IsBySystem = false;
                    // The mall agent account is set to zero, so no agent account is attached.
                    purchase_order.MallAgentAccountsId = 0L;
                    // The receive name and mobile are fixed literals on every purchase order from
                    // this path, not taken from the customer, the address or the warehouse.
                    purchase_order.ReceiveName = "王小明";
                    purchase_order.ReceiveMobile = "13000000000";

                    purchase_order.UniqueId = Guid.NewGuid();

                    // The purchase order is only tracked at this point. Its PurchaseOrderId is
                    // read by each purchase item in the loop below.
                    db.PurchaseOrders.AddObject(purchase_order);
                    // The express order copies its order numbers and purchaser from the purchase
                    // order, so those must be set above before this object is built.
                    ExpressOrder express_order = new ExpressOrder()
                    {
                        PurchasedById = purchase_order.PurchaseById,
                        PurchasedByName = purchase_order.PurchaseByName,
                        IsMultiCustomers = false,
                        PurchaseOrderNo = purchase_order.PurchaseOrderNo,
                        CustomerOrderNo = purchase_order.CustomerOrderNo,
                        SentOn = DateTime.UtcNow.AddHours(8),
                        CustomerCode = user.Customer.CustomerCode,
                        CustomerName = user.Customer.CustomerName,
                        WarehouseId = 4,
                        ExpressCompanyId = company_id,
                        ExpressNo = express_no,
                        Commodity = "未分类",
                        Sender = shop.ShopName,
                        CustomerOrderCreatedOn = order.CreatedOn,
                        PurchaseOrderCreatedOn = purchase_order.PurchasedOn,
                        PackageSourceId = 50,
                        ExpressOrderStatuId = 1,
                        OwnerStatuId = 1,
                        ReturnPackageStatuId = 1,
                        PrintStatusId = 1,
                        PackageReceiveFreightModeId = 2,
                        StockInModeId = 1,
                        FreightAmount = 0.00M,
                        FreightCurrency = "RMB",
                        CreatedById = user.UserId,
                        CreatedByName = user.Username,
                        CreatedOn = DateTime.UtcNow.AddHours(8),
                        ModifiedById = user.UserId,
                        ModifiedByName = user.Username,
                        ModifiedOn = DateTime.UtcNow.AddHours(8),
                        DeletionStateCode = 0,
                        UniqueId = Guid.NewGuid(),
                    };

                    // The express order carries the caller's company_id and express_no, which name
                    // the inbound parcel. Its statuses all start at 1, and it shares one send time
                    // source with the other records.
                    db.ExpressOrders.AddObject(express_order);

                    // The list is copied with ToList before iterating, so changes to the caller's
                    // list during the loop cannot break the enumeration.
                    foreach (var item in customer_order_item_list.ToList())
                    {
                        // The CustomerOrderItem alias at the top points to the input type, so the
                        // database entity has to be named in full here.
                        Mellatec.Data.SqlClient.CustomerOrderItem goods = new Mellatec.Data.SqlClient.CustomerOrderItem();
                        // Item ids come from a random number helper rather than the database,
                        // because the purchase item and the link row below need the id before
                        // anything is saved.
                        goods.ItemId = RandomHelper.GetRandomNumber();
                        // Goods id, URL, name and image are copied as given. The name and URL are
                        // checked only after they are copied.
                        goods.GoodsId = item.GoodId;
                        goods.GoodsURL = item.Weburl;
                        goods.GoodsName = item.Product;
                        goods.GoodsImgURL = item.ImagePath;
                        // Name, URL and URL form are checked in this order, and each failure
                        // throws a localized error naming the offending goods, which also discards
                        // everything added so far in this call.
                        if (string.IsNullOrEmpty(goods.GoodsName))
                        {
                            throw new MellatecException(300,77,25,language);
                        }
                        if (string.IsNullOrEmpty(goods.GoodsURL))
                        {
                            throw new MellatecException(300, 77, 26, language, goods.GoodsName);
                        }
                        if (NetHelper.IsHttpAddress(goods.GoodsURL) == false)
                        {
                            throw new MellatecException(300, 77, 27, language, goods.GoodsName, goods.GoodsURL);
                        }
                        // The needed quantity and the working quantity start equal. The purchase
                        // item and link row below both use the caller's quantity.
                        goods.NeedQuantity = item.Quantity;
                        goods.Quantity = goods.NeedQuantity;
                        // Items from those marketplaces must carry a sku title and a category that
                        // can be added or found; other links are treated as own products keyed by
                        // unique ids and get category 0.
                        if (NetHelper.IsUrlOfTaobaoOrTmall(goods.GoodsURL) == true)
                        {
                            // The caller's outside ids are stored as strings. A numeric id such as
                            // 123 becomes "123".
                            goods.OutId = item.OutId.ToString();
                            goods.OutSkuId = item.OutSkuId.ToString();
                            goods.OutSkuTitle = item.SkuTitle;
                            if (string.IsNullOrEmpty(goods.OutSkuTitle))
                            {
                                throw new MellatecException(300, 77, 30, language, goods.GoodsName, goods.OutSkuId);
                            }
                            // The category service returns the local category id for the
                            // marketplace category and adds it when it is missing.
                            goods.TaobaoCategoryId = _category_service.AddBackCategoryIfNotExist(item.TaobaoCategoryId);
                            // A category id of 0 from the category service means the marketplace
                            // category could not be resolved, and the order is refused.
                            if (goods.TaobaoCategoryId == 0)
                            {
                                throw new MellatecException(300, 77, 31, language, goods.GoodsName, item.TaobaoCategoryId);
                            }
                        }
                        else
                        {
                            // For own products, the sku title is stored in both ProductSkuTitle
                            // and OutSkuTitle, so later readers of OutSkuTitle see a value for
                            // both kinds of item.
                            goods.TaobaoCategoryId = 0;
                            goods.ProductUniqueId = item.ProductUniqueId;
                            goods.ProductSkuTitle = item.SkuTitle;
                            goods.OutSkuTitle = goods.ProductSkuTitle;
                            // The helper turns the caller's sku unique id into a Guid. The error
                            // below then reports the converted value.
                            goods.ProductSkuUniqueId = DataTypeHelper.GetGuid(item.ProductSkuUniqueId);
                            if (string.IsNullOrEmpty(goods.ProductSkuTitle))
                            {
                                throw new MellatecException(300, 77, 30, language, goods.GoodsName, goods.ProductSkuUniqueId);
                            }
                        }
                        // Each item starts with currency CNY and status 1.
                        goods.Currency = "CNY";
                        goods.Status = 1;
                        // The quantity check runs after the item is built, so a quantity below 1
                        // still rejects the whole order because nothing has been saved.
                        if (goods.NeedQuantity < 1)
                        {
                            throw new MellatecException(300, 77, 32, language, goods.GoodsName);
                        }
                        // The price is taken as given, with no lookup or recalculation. NeedPrice
                        // and Price start equal, and the purchase item uses the same price.
                        goods.NeedPrice = item.Price;
                        goods.Price = goods.NeedPrice;
                        goods.ShopName = item.SellerName;
                        goods.CustomerMemo = item.ItemMemo;
                        goods.CreatedOn = DateTime.UtcNow.AddHours(8);
                        goods.CreatedById = user.UserId;
                        // The creator and modifier names on items are left empty, while their ids
                        // are set to the user argument.
                        goods.CreatedByName = "";
                        goods.ModifiedOn = DateTime.UtcNow.AddHours(8);
                        goods.ModifiedById = user.UserId;
                        goods.ModifiedByName = "";
                        goods.DeletionStateCode = 0;
                        // The order's key is read here, while the order is still unsaved in this
                        // context.
                        goods.OrderId = order.OrderId;
                        goods.UniqueId = Guid.NewGuid();
                        // The item is only tracked at this point. Its random ItemId is what the
                        // purchase item below refers to through OrderGoodId.
                        db.CustomerOrderItems.AddObject(goods);




                    // Each customer item gets exactly one purchase item with the same price and
                    // quantity, linked back through OrderGoodId.
                    PurchaseItem purchase_item = new PurchaseItem()
                        {
                            PurchaseItemId =RandomHelper.GetRandomNumber(),
                            PurchaseOrderId = purchase_order.PurchaseOrderId,
                            CustomerSkuTitle = item.SkuTitle,
                            PurchasePrice = item.Price,
                            PurchaseQuantity = item.Quantity,
                            OrderGoodId = goods.ItemId,
                            CreatedById = MellatecContext.Current.User.UserId,
                            CreatedByName = MellatecContext.Current.User.NativeName,
                            GoodId = goods.GoodsId,
                            GoodImgUrl = goods.GoodsImgURL,
                            GoodName = goods.GoodsName,
                            GoodUrl = goods.GoodsURL,
                            
                            
                            CreatedOn = DateTime.UtcNow.AddHours(8),
                            DeletionStateCode = 0,
                            ModifiedById = user.UserId,
                            ModifiedByName = user.Username,
                            ModifiedOn = DateTime.UtcNow.AddHours(8),
                            PurchaseItemGoodsStatuId = 4,
                            PurchaseItemFinancialStatuId = 3,
                            UniqueId = Guid.NewGuid()
                        };


                        // The purchase item is added before the link row is built, because the
                        // link row reads its PurchaseItemId and PurchaseQuantity.
                        db.PurchaseItems.AddObject(purchase_item);
                        // The link row ties the purchase item to the single express order; its
                        // quantity equals the full purchase quantity, so all goods are expected in
                        // one express parcel.
                        ExpressOrders2PurchaseItems middle = new ExpressOrders2PurchaseItems()
                        {

                            PurchaseItemId = purchase_item.PurchaseItemId,
                            ExpressOrderId = express_order.ExpressOrderId,
                            Quantity = purchase_item.PurchaseQuantity,
                            UniqueId = Guid.NewGuid(),
                            ExpressOrderItemStatuId=1,
                            ExpressOrderItemStockStatuId=5
                        };



                        // One link row is added per SKU. With n items, the loop adds n customer
                        // items, n purchase items and n link rows, all tied to the single express
                        // order.
                        db.ExpressOrders2PurchaseItems.AddObject(middle);
                    }





                    // SaveChanges returns the number of rows written, so false means nothing was
                    // stored; validation failures above throw instead of returning false.
                    if (db.SaveChanges() > 0)
                    {
                        // Reached when at least one row was written. A successful save of these
                        // records writes several rows, so the count is above zero.
                        return true;
                    }
                    else
                    {
                        // Returned only when SaveChanges reports zero rows written.
                        return false;
                    }
            }
        }
        /// <summary>
        /// 创建第三方仓储包裹
        /// </summary>
        public TransportPackage CreateTransportPackage(ErpEntities db, int warehouse_id, long? company_id, string express_no, long customer_id, string customer_name, string customer_code,
            DateTime? china_sign_in_on, DateTime? china_stock_in_on, DateTime? china_stock_out_on, DateTime? china_send_abroad, DateTime? abroad_sign_in_on, DateTime? abroad_stock_out_on,
            bool is_need_qc, string e3_cata_code,string product_url,string cn2th_freight_type,
            Warehouse warehouse,long local_company_id,TransportPackageStatus transport_statu_id=TransportPackageStatus.已收货, string remark="")
        {
            // Builds a package row from the arguments and the warehouse and adds it to the
            // caller's context without saving. A null company_id stays null, and any value is
            // stored as given.
            long? null_company_id = null;
            // The receiver name, address, place ids and names, phone and postal code are all
            // copied from the warehouse argument, so the package is addressed to that warehouse.
            // Creator and modifier come from the context user, and this overload sets no target
            // warehouse.
            Mellatec.Data.SqlClient.TransportPackage package = new Mellatec.Data.SqlClient.TransportPackage()
            {
                UniqueId = Guid.NewGuid(),
                WarehouseId = warehouse_id,
                ExpressCompanyId = company_id.HasValue ? company_id.Value : null_company_id,
                ExpressNo = express_no,
                CustomerId = customer_id,
                CustomerCode = customer_code,
                CustomerName = customer_name,
                ReceiverName = warehouse.ReceiverName,
                Address=warehouse.Address,
                RegionId = warehouse.RegionId,
                RegionName=warehouse.RegionName,
                ProvinceId=warehouse.ProvinceId,
                ProvinceName = warehouse.ProvinceName,
                CityId=warehouse.CityId,
                CityName=warehouse.CityName,
                DistrictId=warehouse.DistrictId,
                DistrictName=warehouse.DistrictName,
                Mobile=warehouse.Mobile,
                Phone = warehouse.Tel,
                PostalCode=warehouse.Postalcode,
                NativeLogisticsCompanyId=local_company_id,
                TransnationalFreightTypes=cn2th_freight_type,
                CreatedOn = DateTime.UtcNow.AddHours(8),
                CreatedById = MellatecContext.Current.User.UserId,
                CreatedByName = MellatecContext.Current.User.NativeName,
                ModifiedOn = DateTime.UtcNow.AddHours(8),
                ModifiedById = MellatecContext.Current.User.UserId,
                ModifiedByName = MellatecContext.Current.User.NativeName,
                IsNeedQC = is_need_qc,
                TransportPackageStatuId = (byte)transport_statu_id,
                E3CataCode=e3_cata_code,
                ProductDetailUrl=product_url,
                DeletionStateCode = 0,
                CreatedAt=Constants.MachineName,
                ModifiedAt=Constants.MachineName,
                CustomerRemark=remark,
                ChinaSignInOn=china_sign_in_on,
                ChinaStockInOn =china_stock_in_on,
                ChinaStockOutOn = china_stock_out_on,
                ChinaSendAbroad = china_send_abroad,
                AbroadSignInOn = abroad_sign_in_on,
                AbroadStockOutOn = abroad_stock_out_on

            };
            // The package is only added to the caller's context. It is written when the caller
            // saves, and discarded if the caller never saves.
            db.TransportPackages.AddObject(package);
            // Only a few identifying fields are returned; the category code is taken from the
            // argument, not read back from the stored row.
            return new TransportPackage
            {
                PackageUniqueId = package.UniqueId,
                ExpressNo = package.ExpressNo,
                CustomerCode = package.CustomerCode,
                CustomerId = package.CustomerId,
                IsNeedQC = package.IsNeedQC,
                E3CataCode=e3_cata_code
            };
        }

        /// <summary>
        /// 创建第三方仓储包裹
        /// </summary>
        public TransportPackage CreateTransportPackage(ErpEntities db, int warehouse_id,int target_warehouse_id, long? company_id, string express_no, long customer_id, string customer_name, string customer_code,
            DateTime? china_sign_in_on, DateTime? china_stock_in_on, DateTime? china_stock_out_on, DateTime? china_send_abroad, DateTime? abroad_sign_in_on, DateTime? abroad_stock_out_on,
            bool is_need_qc, string e3_cata_code,string product_url,string cn2th_freight_type,
            Warehouse warehouse,long local_company_id,TransportPackageStatus transport_statu_id=TransportPackageStatus.已收货, string remark="",DateTime? syn_customer_on=null,int? quantity=null,long address_id=0,byte freight_type_id=1,byte delivery_type_id=1)
        {
            // Same as the overload above, plus a target warehouse, a customer sync time, an
            // address id, a freight type id, a delivery type id and an optional quantity. The
            // freight and delivery types default to 1 and the address id defaults to 0.
            long? null_company_id = null;
            Mellatec.Data.SqlClient.TransportPackage package = new Mellatec.Data.SqlClient.TransportPackage()
            {
                UniqueId = Guid.NewGuid(),
                WarehouseId = warehouse_id,
                TargetWarehouseId=target_warehouse_id,
                ExpressCompanyId = company_id.HasValue ? company_id.Value : null_company_id,
                ExpressNo = express_no,
                CustomerId = customer_id,
                CustomerCode = customer_code,
                CustomerName = customer_name,
                ReceiverName = warehouse.ReceiverName,
                Address=warehouse.Address,
                RegionId = warehouse.RegionId,
                RegionName=warehouse.RegionName,
                ProvinceId=warehouse.ProvinceId,
                ProvinceName = warehouse.ProvinceName,
                CityId=warehouse.CityId,
                CityName=warehouse.CityName,
                DistrictId=warehouse.DistrictId,
                DistrictName=warehouse.DistrictName,
                Mobile=warehouse.Mobile,
                Phone = warehouse.Tel,
                PostalCode=warehouse.Postalcode,
                NativeLogisticsCompanyId=local_company_id,
                TransnationalFreightTypes=cn2th_freight_type,
                CreatedOn = DateTime.UtcNow.AddHours(8),
                CreatedById = MellatecContext.Current.User.UserId,
                CreatedByName = MellatecContext.Current.User.NativeName,
                ModifiedOn = DateTime.UtcNow.AddHours(8),
                ModifiedById = MellatecContext.Current.User.UserId,
                ModifiedByName = MellatecContext.Current.User.NativeName,
                IsNeedQC = is_need_qc,
                TransportPackageStatuId = (byte)transport_statu_id,
                E3CataCode=e3_cata_code,
                ProductDetailUrl=product_url,
                DeletionStateCode = 0,
                CreatedAt=Constants.MachineName,
                ModifiedAt=Constants.MachineName,
                CustomerRemark=remark,
                ChinaSignInOn=china_sign_in_on,
                ChinaStockInOn =china_stock_in_on,
                ChinaStockOutOn = china_stock_out_on,
                ChinaSendAbroad = china_send_abroad,
                AbroadSignInOn = abroad_sign_in_on,
                AbroadStockOutOn = abroad_stock_out_on,
                SynCustomerOn=syn_customer_on,
                AddressId=address_id,
                TransnationalFreightTypeId=freight_type_id,
                DeliveryTypeId=delivery_type_id

            };
            // Quantity is set only when given, so an omitted value leaves the column at its
            // default instead of writing zero.
            if(quantity.HasValue==true)
            {
                package.Quantity = quantity;
            }
            // The package is added to the caller's context only; the caller's SaveChanges writes
            // it.
            db.TransportPackages.AddObject(package);
            // Returns the same summary shape as the other overloads: unique id, express number,
            // customer code and id, QC flag and category code.
            return new TransportPackage
            {
                PackageUniqueId = package.UniqueId,
                ExpressNo = package.ExpressNo,
                CustomerCode = package.CustomerCode,
                CustomerId = package.CustomerId,
                IsNeedQC = package.IsNeedQC,
                E3CataCode=e3_cata_code
            };
        }

        /// <summary>
        /// 创建第三方仓储包裹
        /// </summary>
        public TransportPackage CreateTransportPackage(ErpEntities db, int warehouse_id, long? company_id, string express_no, long customer_id, string customer_name, string customer_code,
           bool is_need_qc, string e3_cata_code,string product_url,string cn2th_freight_type,
           Warehouse warehouse,long local_company_id,TransportPackageStatus transport_statu_id=TransportPackageStatus.已收货, string remark="",long address_id=0,byte freight_type_id=1)
        {
            // This overload takes no China or abroad timestamps and no target warehouse, so those
            // fields keep the entity's defaults. It still stores the address id and the freight
            // type id, which defaults to 1.
            long? null_company_id = null;
            Mellatec.Data.SqlClient.TransportPackage package = new Mellatec.Data.SqlClient.TransportPackage()
            {
                UniqueId = Guid.NewGuid(),
                WarehouseId = warehouse_id,
                ExpressCompanyId = company_id.HasValue ? company_id.Value : null_company_id,
                ExpressNo = express_no,
                CustomerId = customer_id,
                CustomerCode = customer_code,
                CustomerName = customer_name,
                ReceiverName = warehouse.ReceiverName,
                Address=warehouse.Address,
                RegionId = warehouse.RegionId,
                RegionName=warehouse.RegionName,
                ProvinceId=warehouse.ProvinceId,
                ProvinceName = warehouse.ProvinceName,
                CityId=warehouse.CityId,
                CityName=warehouse.CityName,
                DistrictId=warehouse.DistrictId,
                DistrictName=warehouse.DistrictName,
                Mobile=warehouse.Mobile,
                Phone = warehouse.Tel,
                PostalCode=warehouse.Postalcode,
                NativeLogisticsCompanyId=local_company_id,
                TransnationalFreightTypes=cn2th_freight_type,
                CreatedOn = DateTime.UtcNow.AddHours(8),
                CreatedById = MellatecContext.Current.User.UserId,
                CreatedByName = MellatecContext.Current.User.NativeName,
                ModifiedOn = DateTime.UtcNow.AddHours(8),
                ModifiedById = MellatecContext.Current.User.UserId,
                ModifiedByName = MellatecContext.Current.User.NativeName,
                IsNeedQC = is_need_qc,
                TransportPackageStatuId = (byte)transport_statu_id,
                E3CataCode=e3_cata_code,
                ProductDetailUrl=product_url,
                DeletionStateCode = 0,
                CreatedAt=Constants.MachineName,
                ModifiedAt=Constants.MachineName,
                CustomerRemark=remark,
                AddressId=address_id,
                TransnationalFreightTypeId=freight_type_id
            };
            // Tracked only; the caller saves.
            db.TransportPackages.AddObject(package);
            return new TransportPackage
            {
                PackageUniqueId = package.UniqueId,
                ExpressNo = package.ExpressNo,
                CustomerCode = package.CustomerCode,
                CustomerId = package.CustomerId,
                IsNeedQC = package.IsNeedQC,
                E3CataCode=e3_cata_code
            };
        }




        /// <summary>
        /// 根据链接获取分类编码
        /// </summary>
        public string GetCataCodeByGoodUrl(string url)
        {
            // Opens its own context, so the lookup does not see unsaved changes in any caller's
            // context.
            using (ErpEntities db = new ErpEntities())
            {
                long CategoryId = 0;
                string TB_D = null;
                var category = db.Categories.FirstOrDefault(p => p.CategoryId == CategoryId);
                // The result is the category's E3CataCode when a row exists and the code is not
                // empty. In every other case the fallback code "08" is returned.
                if (category != null)
                {
                    if (string.IsNullOrEmpty(category.E3CataCode))
                    {
                        // An empty or null stored code gets the same fallback as a missing
                        // category, so callers never receive null or an empty string.
                        TB_D = "08";
                    }
                    else
                    {
                        TB_D = category.E3CataCode;
                    }
                }
                else
                {
                    TB_D = "08";
                }

                return TB_D;
            }
        }
        /// <summary>
        /// 获取三级分类列表
        /// </summary>
        public List<E3Category> GetE3CatagoriesList(ErpEntities db)
        {
            // The result list is built from the caller's context, reading only undeleted category
            // rows.
            List<E3Category> e3CatagoriesList = new List<E3Category>();
            var e3_cagegories_list = db.E3Categories.Where(p => p.DeletionStateCode == 0);
            // On no rows an empty list is returned, never null.
            if (e3_cagegories_list.Count() > 0)
            {
                // ToList materializes the rows first, and each row is then copied into a new
                // E3Category object.
                e3_cagegories_list.ToList().ForEach(o =>
                    {
                        E3Category e3_category = new E3Category()
                        {
                            E3CataCode = o.E3CataCode,
                            E3CataCnName = o.E3CataCnName,
                            E3CataEnName = o.E3CataEnName,
                            E3CataThName = o.E3CataThName
                        };
                        // List.Contains uses the type's Equals, so duplicates are skipped only as
                        // far as that equality considers two copies equal.
                        if (e3CatagoriesList.Contains(e3_category) == false)
                        {
                            e3CatagoriesList.Add(e3_category);
                        }
                    });

            }
            // Rows come back in the order the query returned them, since no sort is applied.
            return e3CatagoriesList;
        }
        /// <summary>
        /// 创建无主件快递包订单
        /// </summary>
        public ExpressOrder CreateExpressOrderByTransportPackage(ErpEntities db, string express_no, long company_id, int warehouse_id, byte express_order_statu_id,
            byte freight_mode_id, decimal amount, decimal? weight, decimal? volume, int box_count, decimal payment_amount)
        {
            // Looks up the live package with this express number. If several live packages share
            // it, FirstOrDefault takes one without any ordering.
            var package = db.TransportPackages.FirstOrDefault(p => p.ExpressNo == express_no && p.DeletionStateCode == 0);
            if (package != null)//只限转运
            {
                package.ExpressCompanyId = company_id;
                // The new express order is added through the storage service and then given the
                // package's owner, so it is no longer ownerless; source id 70 marks this path.
                var express_order = Kernel.GetService<IStorageService>().CreateOwnerlessExpressOrder(db, company_id, express_no, warehouse_id, express_order_statu_id, freight_mode_id, amount, weight, volume, box_count, payment_amount);
                // The package's customer code and name are copied to the express order, which ties
                // the parcel to that customer.
                express_order.CustomerCode = package.CustomerCode;
                express_order.CustomerName = package.CustomerName;
                // The QC flag is taken from the package, so a package marked as needing a check
                // produces an express order marked the same way.
                express_order.IsNeedQc = package.IsNeedQC;
                // Owner status 1 is the same value CreateExpressOrders sets on its express orders.
                express_order.OwnerStatuId = 1;
                express_order.PackageSourceId = 70;
                // Quantity is copied only when the package has one, leaving the express order's
                // own value otherwise.
                if (package.Quantity.HasValue == true)
                    express_order.Quantity = package.Quantity;
                package.TransportPackageStatuId = (byte)TransportPackageStatus.已取货;
                package.ChinaSignInOn = DateTime.UtcNow.AddHours(8);
                // The status change and sign-in time on the package, and the new express order,
                // exist only in the caller's context until it saves.
                return express_order;
            }
            // When no live package has this express number, nothing is created or changed and null
            // is returned, so callers must check for null.
            return null;
        }

        /// <summary>
        /// 获取二级分类列表
        /// </summary>
        public List<E3SubCategory> GetE3SubCatagoriesList(ErpEntities db, string e3_cata_code)
        {
            // Uses the caller's context and returns the undeleted sub categories for the given
            // category code.
            List<E3SubCategory> e3SubCatagoriesList = new List<E3SubCategory>();

            // Only rows whose E3CataCode equals the argument match. An unknown code yields an
            // empty list.
            var e3_cagegories_list = db.E3SubCategories.Where(p => p.DeletionStateCode == 0 && p.E3CataCode == e3_cata_code);
            // With no matches the method skips the copy loop and returns the empty list created
            // above.
            if (e3_cagegories_list.Count() > 0)
            {
                e3_cagegories_list.ToList().ForEach(o =>
                {
                    E3SubCategory e3_category = new E3SubCategory()
                    {
                        E3CataCode = o.E3CataCode,
                        E3SubCataCode = o.E3SubCataCode,
                        E3SubCataCnName = o.E3SubCataCnName,
                        E3SubCataEnName = o.E3SubCataEnName,
                        E3SubCataThName = o.E3SubCataThName
                    };
                    // Duplicate removal relies on E3SubCategory's Equals, in the same way as the
                    // category list above.
                    if (e3SubCatagoriesList.Contains(e3_category) == false)
                    {
                        e3SubCatagoriesList.Add(e3_category);
                    }
                });

            }
            return e3SubCatagoriesList;

        }

        /// <summary>
        /// 根据分类获取分类编码
        /// </summary>
        public string GetSubCataCodeByCategoryId(long category_id)
        {
            // Opens its own context, like GetCataCodeByGoodUrl, and uses the same fallback rules.
            using (ErpEntities db = new ErpEntities())
            {
                string TB_D = null;
                var category = db.Categories.FirstOrDefault(p => p.CategoryId == category_id);
                // Example: a category 123 with E3CataCode "X1" returns "X1". If that code is
                // empty, or no category 123 exists, the method returns "08".
                if (category != null)
                {
                    if (string.IsNullOrEmpty(category.E3CataCode))
                    {
                        TB_D = "08";
                    }
                    else
                    {
                        TB_D = category.E3CataCode;
                    }
                }
                else
                {
                    TB_D = "08";
                }

                return TB_D;
            }
        }

        /// <summary>
        /// 获取运输包裹信息
        /// </summary>
        /// <param name="customer_id"></param>
        public List<TransportPackage> GetTransportPackageList(long customer_id, int page_size, int page_index, string order_by, string sort_order, out int total)
        {
            // Runs on a read only connection, so nothing here can be written back.
            using (Db db = new Db(Db.Location.ReadOnly))
            {
                // The query is deferred, so the count, the sort and the paging below all run
                // against the database on this read only connection.
                var package=db.TransportPackages.Where(p => p.CustomerId == customer_id&&p.DeletionStateCode==0);
                // The total is counted before paging, so it is the full count of the customer's
                // undeleted packages.
                total = package.Count();
                // Sorting is descending only for "desc" in any case; any other order_by than
                // "created" sorts by modified time.
                if (string.Equals(sort_order, "desc", StringComparison.InvariantCultureIgnoreCase) == true)
                    if (string.Equals(order_by, "created", StringComparison.InvariantCultureIgnoreCase) == true)
                        package = package.OrderByDescending(o => o.CreatedOn);
                    else
                        package = package.OrderByDescending(o => o.ModifiedOn);
                else
                {
                    // Any sort_order other than "desc", including null or an empty string, takes
                    // this ascending branch.
                    if (string.Equals(order_by, "created", StringComparison.InvariantCultureIgnoreCase) == true)
                        package = package.OrderBy(o => o.CreatedOn);
                    else
                        package = package.OrderBy(o => o.ModifiedOn);
                }

                // page_index is zero based: page size 20 and index 2 skip 40 rows and return rows
                // 41 to 60.
                var package_list = package.Skip(page_index * page_size)
                                  .Take(page_size).ToList();
                // Results are mapped one package at a time, and each package triggers its own
                // category queries and possibly stock queries.
                List<TransportPackage> packageList = new List<TransportPackage>();
                if (package_list.Count() > 0)
                {
                    // ForEach runs over the already loaded page, so the lookups inside use the
                    // same read only context while it is still open.
                    package_list.ForEach(o =>
                    {
                        var sub_categories = db.E3SubCategories;
                        // The package's stored code is matched against sub category codes, and the
                        // parent category is then found from that sub category; without a matching
                        // sub category the stored code is looked up as a category code.
                        var subCata = sub_categories.FirstOrDefault(p => p.E3SubCataCode == o.E3CataCode);
                        var categories = db.E3Categories;
                        // Example: a package stored with code "A1" that matches sub category "A1"
                        // whose parent is "A" is looked up by "A". A package stored with "A" and
                        // no matching sub category is looked up by "A" directly.
                        var cata_code = subCata != null ? subCata.E3CataCode : o.E3CataCode;
                        var cata = categories.FirstOrDefault(p => p.E3CataCode == cata_code);
                        // Stays null for packages at status 10 or below, and whenever the stock in
                        // order, its box or the box's stock out time is missing.
                        DateTime? sent_on = null;
                        // Statuses above 10 are taken to be past stock in, so only then is the
                        // stock out time looked up through the stock in order and its box.
                        if (o.TransportPackageStatuId > 10)
                        {
                            // The stock in order is found through its express order's express
                            // number. If several match, one is taken without ordering.
                            var stockin_order = db.StockInOrders.FirstOrDefault(p => p.ExpressOrder.ExpressNo == o.ExpressNo);
                            if (stockin_order != null)
                            {
                                if (stockin_order.BoxId != null)
                                {
                                   
                                    // Reading StockOutBox goes through the navigation property, so
                                    // loading it depends on the context's lazy loading.
                                    var StockOutBox = stockin_order.StockOutBox;
                                    if (StockOutBox != null)
                                    {

                                        // sent_on is filled in here, but the TransportPackage
                                        // built below does not include it.
                                        sent_on = StockOutBox.StockOutOn;
                                    }
                                }
                            }
                        }

                        // When no category row is found, E3CataCode falls back to the package's
                        // stored code and all category and sub category names are null.
                        TransportPackage transport_package = new TransportPackage()
                        {
                            ExpressNo = o.ExpressNo,
                            PackageUniqueId = o.UniqueId,
                            CustomerCode = o.CustomerCode,
                            CustomerId = o.CustomerId,//非必传
                            CreatedOn = o.CreatedOn,
                            E3CataCode = cata != null ? cata.E3CataCode : o.E3CataCode,
                            E3CataCnName = cata != null ? cata.E3CataCnName : null,
                            E3CataEnName = cata != null ? cata.E3CataEnName : null,
                            E3CataThName = cata != null ? cata.E3CataThName : null,
                            E3SubCataCode = subCata != null ? subCata.E3SubCataCode : null,
                            E3SubCataCnName = subCata != null ? subCata.E3SubCataCnName : null,
                            E3SubCataEnName = subCata != null ? subCata.E3SubCataEnName : null,
                            E3SubCataThName = subCata != null ? subCata.E3SubCataThName : null,
                            //总运状态ID
                            TransportPackageStatuId = o.TransportPackageStatuId,
                            TransnationalFreightTypes = o.TransnationalFreightTypes,
                            //总运备注
                            CustomerRemark = o.CustomerRemark,
                            ModifiedOn = o.ModifiedOn,
                            DeletionStateCode = o.DeletionStateCode,
                            ChinaSignInOn=o.ChinaSignInOn,
                            ChinaStockInOn = o.ChinaStockInOn,
                            ChinaStockOutOn = o.ChinaStockOutOn,
                            ChinaSendAbroad=o.ChinaSendAbroad,
                            AbroadSignInOn=o.AbroadSignInOn,
                            AbroadStockOutOn=o.AbroadStockOutOn,
                            DeliveryTypeId=o.DeliveryTypeId,
                            CombinedShippingIdentifier=o.CombinedShippingIdentifier
                        };
                        // Duplicate removal uses TransportPackage's Equals, so the page can come
                        // back shorter than page_size only if that equality treats two packages as
                        // equal.
                        if (packageList.Contains(transport_package) == false)
                        {
                            packageList.Add(transport_package);
                        }

                    });
                }
                // The list keeps the sort order of the query, since items are added in page order.
                return packageList;
            }
        }


        /// <summary>
        /// 根据运单Id获取运输包裹信息
        /// </summary>
        public TransportPackage GetTransportPackageByUniqueId(ErpEntities db, Guid unique_id, long customer_id)
        {
            // Returned as it is when nothing matches, so the caller gets an empty instance rather
            // than null.
            TransportPackage package = new TransportPackage();

            // Matches on both unique id and customer, so another customer's package is not
            // returned. Deletion state is not filtered, so a deleted package is still returned
            // with its DeletionStateCode.
            var transportPackage = db.TransportPackages.FirstOrDefault(p => p.UniqueId == unique_id && p.CustomerId == customer_id);
            // When the stored values are null, AddressId becomes 0, the freight type id becomes 1
            // and Quantity becomes 0. Other fields are copied as stored.
            if (transportPackage != null)
            {
                package.E3CataCode = transportPackage.E3CataCode;
                package.CustomerCode = transportPackage.CustomerCode;
                package.CustomerId = transportPackage.CustomerId;
                package.CustomerRemark = transportPackage.CustomerRemark;
                package.ExpressNo = transportPackage.ExpressNo;
                package.PackageUniqueId = transportPackage.UniqueId;
                package.ModifiedOn = transportPackage.ModifiedOn;
                package.TransportPackageStatuId = transportPackage.TransportPackageStatuId;
                package.CustomerRemark = transportPackage.CustomerRemark;
                package.DeletionStateCode = transportPackage.DeletionStateCode;
                package.ChinaSignInOn=transportPackage.ChinaSignInOn;
                package.ChinaStockInOn=transportPackage.ChinaStockInOn;
                package.ChinaStockOutOn=transportPackage.ChinaStockOutOn;
                package.ChinaSendAbroad=transportPackage.ChinaSendAbroad;
                package.AbroadSignInOn=transportPackage.AbroadSignInOn;
                package.AbroadStockOutOn=transportPackage.AbroadStockOutOn;
                package.AddressId = transportPackage.AddressId.HasValue==true?transportPackage.AddressId.Value:0;
                package.TransnationalFreightTypeId = transportPackage.TransnationalFreightTypeId.HasValue == true ? transportPackage.TransnationalFreightTypeId.Value : (byte)1;
                package.NativeCompanyId = transportPackage.NativeLogisticsCompanyId;
                package.Quantity = transportPackage.Quantity.HasValue == true ?transportPackage.Quantity.Value : 0;
                package.DeliveryTypeId = transportPackage.DeliveryTypeId;
                package.CombinedShippingIdentifier = transportPackage.CombinedShippingIdentifier;// 合并发送标识符,A-1，1=合发单号，A=批次号
                package.TargetWarehouseId = transportPackage.TargetWarehouseId; //运往之处
            }
            if (transportPackage == null)
            {
                return package;
            }
            // Items are linked to the package through PackageId, which holds the package's
            // UniqueId rather than another key.
            IQueryable<Mellatec.Data.SqlClient.TransportPackageItem> packageItems = db.TransportPackageItems.Where(p => p.PackageId == transportPackage.UniqueId);
            // The count runs one query, and the foreach below runs the item query again.
            if (packageItems.Count() > 0)
            {
                // The item list is assigned only when items exist. With none,
                // TransportPackageItems keeps whatever the new TransportPackage starts with.
                List<TransportPackageItem> package_items = new List<TransportPackageItem>();
                foreach (var item in packageItems)
                {
                    // Only the id, name, quantities, remark and category code are copied from each
                    // item.
                    TransportPackageItem packageItem = new TransportPackageItem()
                    {
                        PackageId=item.PackageId
                    };
                    packageItem.UniqueId = item.UniqueId;
                    packageItem.GoodName = item.GoodName;
                    packageItem.Quantity = item.Quantity;
                    packageItem.SignQuantity = item.SignQuantity;
                    packageItem.Remark = item.Remark;
                    packageItem.E3CataCode = item.E3CataCode;
                    package_items.Add(packageItem);
                }
                package.TransportPackageItems = package_items;
            }
            // Returned with the package fields and, when present, its items.
            return package;
        }


        /// <summary>
        /// 更新运输包裹信息
        /// </summary>
        public Mellatec.Data.SqlClient.TransportPackage UpdateTransportPackage(ErpEntities db,Guid unique_id, int warehouse_id, string express_no, long?company_id,
            bool is_need_qc,string e3_cata_code,string product_url, string cn2th_freight_type,Warehouse warehouse,long local_company_id, 
            TransportPackageStatus transport_statu_id = TransportPackageStatus.已收货, string remark = "",int quantity=0,long address_id=0,byte freight_type_id=1,byte delivery_type_id=1)
        {
            // Found by unique id alone, with no customer or deletion filter, so any package with
            // this id is updated.
            var package = db.TransportPackages.FirstOrDefault(p => p.UniqueId == unique_id);
            // A null company_id clears the stored express company, and any value replaces it.
            long? null_company_id = null;
            package.ExpressCompanyId = company_id.HasValue ? company_id.Value : null_company_id;
            package.WarehouseId = warehouse_id;
            package.ExpressNo = express_no;
            package.ReceiverName = warehouse.ReceiverName;
            package.Address = warehouse.Address;
            package.RegionId = warehouse.RegionId;
            package.RegionName = warehouse.RegionName;
            package.ProvinceId = warehouse.ProvinceId;
            package.ProvinceName = warehouse.ProvinceName;
            package.CityId = warehouse.CityId;
            package.CityName = warehouse.CityName;
            package.DistrictId = warehouse.DistrictId;
            package.DistrictName = warehouse.DistrictName;
            package.Mobile = warehouse.Mobile;
            package.Phone = warehouse.Tel;
            package.PostalCode = warehouse.Postalcode;
            package.NativeLogisticsCompanyId = local_company_id;
            package.TransnationalFreightTypes = cn2th_freight_type;
            package.ModifiedOn = DateTime.UtcNow.AddHours(8);
            package.ModifiedById = MellatecContext.Current.User.UserId;
            package.ModifiedByName = MellatecContext.Current.User.NativeName;
            package.IsNeedQC = is_need_qc;
            package.TransportPackageStatuId = (byte)transport_statu_id;
            package.E3CataCode = e3_cata_code;
            package.ProductDetailUrl = product_url;
            package.Quantity = quantity;
            package.CustomerRemark = remark;
            package.AddressId =address_id;
            package.TransnationalFreightTypeId = freight_type_id;
            package.DeliveryTypeId = delivery_type_id;
            // Returns the tracked entity, and the changes are written when the caller saves.
            // Quantity is always overwritten, with 0 when omitted, unlike the create overloads,
            // which leave it unset.
            return package;

        }
        /// <summary>
        /// 判断是否需要快递
        /// </summary>
        public bool IsRequireTransportFreightType(List<string> freight_types)
        {
            // Lists with zero or one entry are accepted at once, so an empty list returns true.
            if (freight_types.Count() > 1)
            {
                // Example: ["AT", "AT"] has one distinct value and returns true, while ["AT",
                // "ET"] has two and returns false.
                if (freight_types.Distinct().Count() == 1)
                {
                    return true;
                }
                // Reached when the list mixes two or more different freight types.
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// 创建第三方仓储包裹
        /// </summary>
        public TransportPackage CreateTransportPackage(ErpEntities db, int warehouse_id, int target_warehouse_id, long? company_id, string express_no, long customer_id, string customer_name, string customer_code,
            DateTime? china_sign_in_on, DateTime? china_stock_in_on, DateTime? china_stock_out_on, DateTime? china_send_abroad, DateTime? abroad_sign_in_on, DateTime? abroad_stock_out_on,
            bool is_need_qc, string e3_cata_code, string product_url, string cn2th_freight_type,
            Warehouse warehouse, long local_company_id, TransportPackageStatus transport_statu_id = TransportPackageStatus.已收货, string remark = "", DateTime? syn_customer_on = null, int? quantity = null, long address_id = 0, byte freight_type_id = 1, byte delivery_type_id = 1, bool is_create_by_self = false)
        {
            // Same fields as the target-warehouse overload above, plus IsCreateBySelf, which
            // defaults to false.
            long? null_company_id = null;
            Mellatec.Data.SqlClient.TransportPackage package = new Mellatec.Data.SqlClient.TransportPackage()
            {
                UniqueId = Guid.NewGuid(),
                WarehouseId = warehouse_id,
                TargetWarehouseId = target_warehouse_id,
                ExpressCompanyId = company_id.HasValue ? company_id.Value : null_company_id,
                ExpressNo = express_no,
                CustomerId = customer_id,
                CustomerCode = customer_code,
                CustomerName = customer_name,
                ReceiverName = warehouse.ReceiverName,
                Address = warehouse.Address,
                RegionId = warehouse.RegionId,
                RegionName = warehouse.RegionName,
                ProvinceId = warehouse.ProvinceId,
                ProvinceName = warehouse.ProvinceName,
                CityId = warehouse.CityId,
                CityName = warehouse.CityName,
                DistrictId = warehouse.DistrictId,
                DistrictName = warehouse.DistrictName,
                Mobile = warehouse.Mobile,
                Phone = warehouse.Tel,
                PostalCode = warehouse.Postalcode,
                NativeLogisticsCompanyId = local_company_id,
                TransnationalFreightTypes = cn2th_freight_type,
                CreatedOn = DateTime.UtcNow.AddHours(8),
                CreatedById = MellatecContext.Current.User.UserId,
                CreatedByName = MellatecContext.Current.User.NativeName,
                ModifiedOn = DateTime.UtcNow.AddHours(8),
                ModifiedById = MellatecContext.Current.User.UserId,
                ModifiedByName = MellatecContext.Current.User.NativeName,
                IsNeedQC = is_need_qc,
                TransportPackageStatuId = (byte)transport_statu_id,
                E3CataCode = e3_cata_code,
                ProductDetailUrl = product_url,
                DeletionStateCode = 0,
                CreatedAt = Constants.MachineName,
                ModifiedAt = Constants.MachineName,
                CustomerRemark = remark,
                ChinaSignInOn = china_sign_in_on,
                ChinaStockInOn = china_stock_in_on,
                ChinaStockOutOn = china_stock_out_on,
                ChinaSendAbroad = china_send_abroad,
                AbroadSignInOn = abroad_sign_in_on,
                AbroadStockOutOn = abroad_stock_out_on,
                SynCustomerOn = syn_customer_on,
                AddressId = address_id,
                TransnationalFreightTypeId = freight_type_id,
                DeliveryTypeId = delivery_type_id,
                IsCreateBySelf = is_create_by_self

            };
            // Quantity is written only when supplied, as in the other overloads that accept it.
            if (quantity.HasValue == true)
            {
                package.Quantity = quantity;
            }
            // Added to the caller's context and not saved here.
            db.TransportPackages.AddObject(package);
            // The same summary fields as every other overload are returned.
            return new TransportPackage
            {
                PackageUniqueId = package.UniqueId,
                ExpressNo = package.ExpressNo,
                CustomerCode = package.CustomerCode,
                CustomerId = package.CustomerId,
                IsNeedQC = package.IsNeedQC,
                E3CataCode = e3_cata_code
            };
        }

        /// <summary>
        /// 创建第三方仓储包裹
        /// </summary>
        public TransportPackage CreateTransportPackage(ErpEntities db, int warehouse_id, int target_warehouse_id, long? company_id, string express_no, long customer_id, string customer_name, string customer_code,
            DateTime? china_sign_in_on, DateTime? china_stock_in_on, DateTime? china_stock_out_on, DateTime? china_send_abroad, DateTime? abroad_sign_in_on, DateTime? abroad_stock_out_on,
            bool is_need_qc, string e3_cata_code, string product_url, string cn2th_freight_type,
            Warehouse warehouse, long local_company_id, TransportPackageStatus transport_statu_id = TransportPackageStatus.已收货, string remark = "", DateTime? syn_customer_on = null, int? quantity = null, long address_id = 0, byte freight_type_id = 1, byte delivery_type_id = 1, bool is_create_by_self = false, byte package_type_id = 1)
        {
            // Adds the package type id, which defaults to 1, on top of the IsCreateBySelf
            // overload.
            long? null_company_id = null;
            Mellatec.Data.SqlClient.TransportPackage package = new Mellatec.Data.SqlClient.TransportPackage()
            {
                UniqueId = Guid.NewGuid(),
                WarehouseId = warehouse_id,
                TargetWarehouseId = target_warehouse_id,
                ExpressCompanyId = company_id.HasValue ? company_id.Value : null_company_id,
                ExpressNo = express_no,
                CustomerId = customer_id,
                CustomerCode = customer_code,
                CustomerName = customer_name,
                ReceiverName = warehouse.ReceiverName,
                Address = warehouse.Address,
                RegionId = warehouse.RegionId,
                RegionName = warehouse.RegionName,
                ProvinceId = warehouse.ProvinceId,
                ProvinceName = warehouse.ProvinceName,
                CityId = warehouse.CityId,
                CityName = warehouse.CityName,
                DistrictId = warehouse.DistrictId,
                DistrictName = warehouse.DistrictName,
                Mobile = warehouse.Mobile,
                Phone = warehouse.Tel,
                PostalCode = warehouse.Postalcode,
                NativeLogisticsCompanyId = local_company_id,
                TransnationalFreightTypes = cn2th_freight_type,
                CreatedOn = DateTime.UtcNow.AddHours(8),
                CreatedById = MellatecContext.Current.User.UserId,
                CreatedByName = MellatecContext.Current.User.NativeName,
                ModifiedOn = DateTime.UtcNow.AddHours(8),
                ModifiedById = MellatecContext.Current.User.UserId,
                ModifiedByName = MellatecContext.Current.User.NativeName,
                IsNeedQC = is_need_qc,
                TransportPackageStatuId = (byte)transport_statu_id,
                E3CataCode = e3_cata_code,
                ProductDetailUrl = product_url,
                DeletionStateCode = 0,
                CreatedAt = Constants.MachineName,
                ModifiedAt = Constants.MachineName,
                CustomerRemark = remark,
                ChinaSignInOn = china_sign_in_on,
                ChinaStockInOn = china_stock_in_on,
                ChinaStockOutOn = china_stock_out_on,
                ChinaSendAbroad = china_send_abroad,
                AbroadSignInOn = abroad_sign_in_on,
                AbroadStockOutOn = abroad_stock_out_on,
                SynCustomerOn = syn_customer_on,
                AddressId = address_id,
                TransnationalFreightTypeId = freight_type_id,
                DeliveryTypeId = delivery_type_id,
                IsCreateBySelf = is_create_by_self,
                TransportPackageTypeId=package_type_id

            };
            // An omitted quantity leaves the column unset, as in the other overloads.
            if (quantity.HasValue == true)
            {
                package.Quantity = quantity;
            }
            // Tracked only until the caller saves.
            db.TransportPackages.AddObject(package);
            return new TransportPackage
            {
                PackageUniqueId = package.UniqueId,
                ExpressNo = package.ExpressNo,
                CustomerCode = package.CustomerCode,
                CustomerId = package.CustomerId,
                IsNeedQC = package.IsNeedQC,
                E3CataCode = e3_cata_code
            };
        }

        /// <summary>
        /// 创建第三方仓储包裹
        /// </summary>
        public TransportPackage CreateTransportPackage(ErpEntities db, int warehouse_id, int target_warehouse_id, long? company_id, string express_no, long customer_id, string customer_name, string customer_code,
            DateTime? china_sign_in_on, DateTime? china_stock_in_on, DateTime? china_stock_out_on, DateTime? china_send_abroad, DateTime? abroad_sign_in_on, DateTime? abroad_stock_out_on,
            bool is_need_qc, string e3_cata_code, string product_url, string cn2th_freight_type,
            Warehouse warehouse, long local_company_id, TransportPackageStatus transport_statu_id = TransportPackageStatus.已收货, string remark = "", DateTime? syn_customer_on = null, int? quantity = null, long address_id = 0, byte freight_type_id = 1, byte delivery_type_id = 1, bool is_create_by_self = false, byte package_type_id = 1, byte? PackageCategoryId = null)
        {
            // Adds a nullable package category id, which is stored as given, so null leaves no
            // category.
            long? null_company_id = null;
            Mellatec.Data.SqlClient.TransportPackage package = new Mellatec.Data.SqlClient.TransportPackage()
            {
                UniqueId = Guid.NewGuid(),
                WarehouseId = warehouse_id,
                TargetWarehouseId = target_warehouse_id,
                ExpressCompanyId = company_id.HasValue ? company_id.Value : null_company_id,
                ExpressNo = express_no,
                CustomerId = customer_id,
                CustomerCode = customer_code,
                CustomerName = customer_name,
                ReceiverName = warehouse.ReceiverName,
                Address = warehouse.Address,
                RegionId = warehouse.RegionId,
                RegionName = warehouse.RegionName,
                ProvinceId = warehouse.ProvinceId,
                ProvinceName = warehouse.ProvinceName,
                CityId = warehouse.CityId,
                CityName = warehouse.CityName,
                DistrictId = warehouse.DistrictId,
                DistrictName = warehouse.DistrictName,
                Mobile = warehouse.Mobile,
                Phone = warehouse.Tel,
                PostalCode = warehouse.Postalcode,
                NativeLogisticsCompanyId = local_company_id,
                TransnationalFreightTypes = cn2th_freight_type,
                CreatedOn = DateTime.UtcNow.AddHours(8),
                CreatedById = MellatecContext.Current.User.UserId,
                CreatedByName = MellatecContext.Current.User.NativeName,
                ModifiedOn = DateTime.UtcNow.AddHours(8),
                ModifiedById = MellatecContext.Current.User.UserId,
                ModifiedByName = MellatecContext.Current.User.NativeName,
                IsNeedQC = is_need_qc,
                TransportPackageStatuId = (byte)transport_statu_id,
                E3CataCode = e3_cata_code,
                ProductDetailUrl = product_url,
                DeletionStateCode = 0,
                CreatedAt = Constants.MachineName,
                ModifiedAt = Constants.MachineName,
                CustomerRemark = remark,
                ChinaSignInOn = china_sign_in_on,
                ChinaStockInOn = china_stock_in_on,
                ChinaStockOutOn = china_stock_out_on,
                ChinaSendAbroad = china_send_abroad,
                AbroadSignInOn = abroad_sign_in_on,
                AbroadStockOutOn = abroad_stock_out_on,
                SynCustomerOn = syn_customer_on,
                AddressId = address_id,
                TransnationalFreightTypeId = freight_type_id,
                DeliveryTypeId = delivery_type_id,
                IsCreateBySelf = is_create_by_self,
                TransportPackageTypeId = package_type_id,
                PackageCategoryId = PackageCategoryId

            };
            // Quantity is set only when the caller provides one.
            if (quantity.HasValue == true)
            {
                package.Quantity = quantity;
            }
            // Added to the caller's context and not saved here.
            db.TransportPackages.AddObject(package);
            return new TransportPackage
            {
                PackageUniqueId = package.UniqueId,
                ExpressNo = package.ExpressNo,
                CustomerCode = package.CustomerCode,
                CustomerId = package.CustomerId,
                IsNeedQC = package.IsNeedQC,
                E3CataCode = e3_cata_code
            };
        }

        /// <summary>
        /// 创建第三方仓储包裹
        /// </summary>
        public TransportPackage CreateTransportPackage(ErpEntities db, int warehouse_id, int target_warehouse_id, long? company_id, string express_no, long customer_id, string customer_name, string customer_code,
            DateTime? china_sign_in_on, DateTime? china_stock_in_on, DateTime? china_stock_out_on, DateTime? china_send_abroad, DateTime? abroad_sign_in_on, DateTime? abroad_stock_out_on,
            bool is_need_qc, string e3_cata_code, string product_url, string cn2th_freight_type,
            Warehouse warehouse, long local_company_id, TransportPackageStatus transport_statu_id = TransportPackageStatus.已收货, string remark = "", DateTime? syn_customer_on = null, int? quantity = null, long address_id = 0, byte freight_type_id = 1, byte delivery_type_id = 1, bool is_create_by_self = false, byte package_type_id = 1, byte? PackageCategoryId = null,bool isNeedBox=false)
        {
            // Adds the isNeedBox flag, which defaults to false, on top of the package category
            // overload. It sets every field the other overloads set.
            long? null_company_id = null;
            Mellatec.Data.SqlClient.TransportPackage package = new Mellatec.Data.SqlClient.TransportPackage()
            {
                UniqueId = Guid.NewGuid(),
                WarehouseId = warehouse_id,
                TargetWarehouseId = target_warehouse_id,
                ExpressCompanyId = company_id.HasValue ? company_id.Value : null_company_id,
                ExpressNo = express_no,
                CustomerId = customer_id,
                CustomerCode = customer_code,
                CustomerName = customer_name,
                ReceiverName = warehouse.ReceiverName,
                Address = warehouse.Address,
                RegionId = warehouse.RegionId,
                RegionName = warehouse.RegionName,
                ProvinceId = warehouse.ProvinceId,
                ProvinceName = warehouse.ProvinceName,
                CityId = warehouse.CityId,
                CityName = warehouse.CityName,
                DistrictId = warehouse.DistrictId,
                DistrictName = warehouse.DistrictName,
                Mobile = warehouse.Mobile,
                Phone = warehouse.Tel,
                PostalCode = warehouse.Postalcode,
                NativeLogisticsCompanyId = local_company_id,
                TransnationalFreightTypes = cn2th_freight_type,
                CreatedOn = DateTime.UtcNow.AddHours(8),
                CreatedById = MellatecContext.Current.User.UserId,
                CreatedByName = MellatecContext.Current.User.NativeName,
                ModifiedOn = DateTime.UtcNow.AddHours(8),
                ModifiedById = MellatecContext.Current.User.UserId,
                ModifiedByName = MellatecContext.Current.User.NativeName,
                IsNeedQC = is_need_qc,
                TransportPackageStatuId = (byte)transport_statu_id,
                E3CataCode = e3_cata_code,
                ProductDetailUrl = product_url,
                DeletionStateCode = 0,
                CreatedAt = Constants.MachineName,
                ModifiedAt = Constants.MachineName,
                CustomerRemark = remark,
                ChinaSignInOn = china_sign_in_on,
                ChinaStockInOn = china_stock_in_on,
                ChinaStockOutOn = china_stock_out_on,
                ChinaSendAbroad = china_send_abroad,
                AbroadSignInOn = abroad_sign_in_on,
                AbroadStockOutOn = abroad_stock_out_on,
                SynCustomerOn = syn_customer_on,
                AddressId = address_id,
                TransnationalFreightTypeId = freight_type_id,
                DeliveryTypeId = delivery_type_id,
                IsCreateBySelf = is_create_by_self,
                TransportPackageTypeId = package_type_id,
                PackageCategoryId = PackageCategoryId,
                IsNeedBox=isNeedBox
            };
            // An omitted quantity leaves the column unset.
            if (quantity.HasValue == true)
            {
                package.Quantity = quantity;
            }
            // The caller saves the package.
            db.TransportPackages.AddObject(package);
            // Returns the same summary as the other overloads. E3CataCode comes from the argument
            // rather than from the stored row.
            return new TransportPackage
            {
                PackageUniqueId = package.UniqueId,
                ExpressNo = package.ExpressNo,
                CustomerCode = package.CustomerCode,
                CustomerId = package.CustomerId,
                IsNeedQC = package.IsNeedQC,
                E3CataCode = e3_cata_code
            };
        }
    }
}
