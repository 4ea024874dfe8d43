using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Transactions;
using PelbeRex.OrdersApi.Core.CreatedOrder;
using PelbeRex.OrdersApi.Core.SellerOrderDto;
using PelbeRex.OrdersApi.Core.Wallet;
using Loda.Framework.Rabbit;
using Newtonsoft.Json;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Enums;
using Mellatec.Api.Response;
using Mellatec.Basic.Contracts;
using Mellatec.Api.Request;
using Mellatec.Api.Request.Orders;
using Mellatec.Api.Response.Finance;

using Mellatec.Api.Domain;
using Mellatec.Api.Domain.Items;
using Mellatec.Api.Domain.Alibaba;
using Mellatec.Api.Eto;
using Mellatec.Api.Response.Items;
using Mellatec.Api.Response.Orders;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Mellatec.Data.SaleService.SqlClient;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities.Helpers;
using SqlClientDB = Mellatec.Data.SqlClient.DB;
using CustomerOrderItem = Mellatec.Api.Request.CustomerOrderItem;
using BaseRate = Mellatec.Data.SqlClient.BaseRate;
using Mall = Mellatec.Data.SqlClient.Mall;

namespace PelbeRex.OrdersApi.Core
{
    /// <summary>
    /// 创建订单业务
    /// </summary>
    public class CreatedOrderManage
    {
        #region 属性

        /// <summary>
        /// 订单渠道
        /// </summary>
        private readonly string _orderChannel;

        private string[] _blackList;

        /// <summary>
        /// Cart entries for the current shopping order, loaded either from the fast-submit key or
        /// from the website cart in CreateShoppingOrder. SellerOrderHandle and AgentOrderHandle
        /// look lines up here by CartId, so this list must be filled before either of them runs.
        /// </summary>
        private List<RedisShoppingCart> _carts;

        /// <summary>
        /// 缓存对象
        /// </summary>
        private readonly ICenterCacheService _centerCacheService;

        /// <summary>
        /// Client address copied onto every order built by this instance as its user IP.
        /// </summary>
        private readonly string _userIp;
        /// <summary>
        /// Customer id used in every stored-procedure check and in the cart cache keys; the
        /// shopping flow still takes the order's own customer id from the returned address row, and
        /// the car-rental flow takes it from the request.
        /// </summary>
        private readonly long _cId;
        /// <summary>
        /// Tracking data linked to all created shopping orders by UtmSaveAsync in the background; a
        /// null value makes that step return without doing anything.
        /// </summary>
        private readonly Mellatec.Api.Domain.UtmOutput _utm;
        /// <summary>
        /// Warehouse row from the second table of GetCreateOrderMustInfo. AgentOrderHandle sends
        /// its address, postcode, mobile and region names to the mall previews as the receiving
        /// address, so CreateShoppingOrder must load it before any agent order is built.
        /// </summary>
        private Warehouse _auditWarehouse;
        /// <summary>
        /// Cart entries consumed by seller and agent sub-orders; once all orders are built they are
        /// taken out of the stored cart. Agent groups are built on parallel tasks, so
        /// AgentOrderHandle adds to this list under a lock.
        /// </summary>
        private List<RedisShoppingCart> _removes = new List<RedisShoppingCart>();
        /// <summary>
        /// Shops resolved by IShopService.BulkGetShops. SellerOrderHandle joins this list with the
        /// seller remarks by shop name, and the takeaway flow replaces it with the single shop it
        /// resolves for its items.
        /// </summary>
        private List<Shop> _devshops = new List<Shop>();
        /// <summary>
        /// 赋值头文件 UA 
        /// </summary>
        /// <param name="userAgent">客户端信息</param>
        /// <param name="userIp"></param>
        /// <param name="cId">客户CID</param>
        /// <param name="utm">utm</param>
        /// <param name="needredis"></param>
        public CreatedOrderManage(string userAgent, string userIp, long cId, UtmOutput utm,bool needredis=true)
        {
            // A null user agent leaves _orderChannel null; any other value starts as Windows and
            // is only changed when one of the markers below is found in it.
            if (userAgent != null)
            {
                _orderChannel = "Windows";

                // The in-app browser marker is tested first, so an agent that also carries Android
                // or iPhone markers is still filed under that first channel.
                if (userAgent.Contains("MicroMessenger"))
                {
                    _orderChannel = "微信";
                }
                else if (userAgent.Contains("Android") || userAgent.Contains("Linux"))
                {
                    // Any agent containing Linux is filed as Android as well, because both markers
                    // share this branch.
                    _orderChannel = "Android";
                }
                else if (userAgent.Contains("iPhone"))
                {
                    // iPhone is tested before iPad, so an agent string carrying both markers is
                    // filed as iPhone.
                    _orderChannel = "iPhone";
                }
                else if (userAgent.Contains("iPad"))
                {
                    _orderChannel = "iPad";
                }
            }

            _userIp = userIp;
            _cId = cId;
            _utm = utm;
            // With needredis false the cache service stays null. CreateShoppingOrder,
            // CreateTakeawayOrder and EveryoneBuyingAsync all read it, so only the phone-recharge
            // and car-rental paths can run on such an instance.
            if (needredis)
            {
                _centerCacheService = Kernel.GetService<ICenterCacheService>();
            }
        }
        #endregion 属性

        #region 话费充值订单

        /// <summary>
        /// 创建话费充值订单
        /// </summary>
        /// <param name="value">验证类</param>
        /// <returns></returns>
        public CustomerOrderAddResponse CreatePhoneRechargeOrder(PhoneRechargeRequest value)
        {
            // The number must be non-empty, start with 0, match the prefix pattern and have
            // configured recharge goods; all four failures raise the same exception, so the caller
            // cannot tell them apart.
            string mobile = value.Phone;
            if (string.IsNullOrEmpty(mobile))
            {
                throw new MellatecException(100, 255, 48, value.Language);
            }
            if (!mobile.StartsWith("0"))
            {
                throw new MellatecException(100, 255, 48, value.Language);
            }

            // The pattern accepts an optional leading 0, then one two-digit prefix from the fixed
            // list, then six or seven digits with nothing after them. For example 0 + a listed
            // prefix + 1234567 passes, while the same number with eight trailing digits fails.
            var regex = new System.Text.RegularExpressions.Regex("(^(0?(10|15|16|69|70|81|86|87|93|96|98|11|12|14|17|61|76|77|78|79|85|89|92|95|99|18|31|60|66|67|68|71|88|90|97|13|80|83|84|38))[0-9]{6,7}$)");
            if (!regex.IsMatch(mobile))
            {
                throw new MellatecException(100, 255, 48, value.Language);
            }
            // Recharge goods (name, image, shop and mall) are chosen from the number itself; when
            // none are configured for it the request is treated like an invalid number.
            var mallconfig = PhoneRechargeGoodsInfo.GetRechargeGoods(mobile);
            if (mallconfig == null)
            {
                throw new MellatecException(100, 255, 48, value.Language);
            }
            var sqlparams = new[]
            {
                new SqlParameter("@Mobile", mobile),
                new SqlParameter("@CustomerId", _cId),
                new SqlParameter("@Amount", value.Amount),
            };
            // CheckPhoneRecharge returns three tables. The first is a status row with the code in
            // column 0 and a message argument in column 1, the second is the customer row, and the
            // third is the warehouse row whose address is copied onto the order.
            var drds = SqlClientDB.GetDataSet(SqlClientDB.DataBase.ERP, "[dbo].[CheckPhoneRecharge]", sqlparams);
            var checkdt = drds.Tables[0];
            // Each listed status code raises its own exception, some passing column 1 as a message
            // argument; any code not listed lets the order go ahead.
            var status = DataTypeHelper.GetInt(checkdt.Rows[0][0]);
            if (status == 5)
            {
                throw new MellatecException(300, 101, 18, value.Language);
            }
            if (status == 10)
            {
                throw new MellatecException(100, 101, 18, value.Language);
            }
            if (status == 1)
            {
                throw new MellatecException(300, 101, 15, value.Language, checkdt.Rows[0][1].ToString());
            }
            if (new[] { 2, 3 }.Contains(status))
            {
                throw new MellatecException(300, 101, 16, value.Language);
            }
            if (status == 4)
            {
                throw new MellatecException(300, 101, 17, value.Language, checkdt.Rows[0][1].ToString());
            }
            // The lock check comes after the status checks, so a status failure is reported before
            // a locked account.
            var customer = drds.Tables[1].ToEntity<Mellatec.Data.SqlClient.Customer>();
            if (customer.IsLock)
            {
                throw new MellatecException(100, 152, 11, value.Language, customer.CustomerName);
            }
            var warehouseTable = drds.Tables[2];

            // Rate used below to turn the recharge amount into the item's CnPrice and stored on
            // the order.
            var exchangeRate = Kernel.GetService<IBasicService>().GetExchangeRate(customer.CustomerId, customer.FrontWebsiteId).Rate;

            //地址信息
            string RegionName = warehouseTable.Rows[0]["RegionName"].ToString();
            // The region, province, city and district ids are unboxed with direct casts, so they
            // must be non-null longs in the warehouse row; a DBNull value throws
            // InvalidCastException.
            long RegionId = (long)warehouseTable.Rows[0]["RegionId"];
            string ProvinceName = warehouseTable.Rows[0]["ProvinceName"].ToString();
            long ProvinceId = (long)warehouseTable.Rows[0]["ProvinceId"];
            string CityName = warehouseTable.Rows[0]["CityName"].ToString();
            long CityId = (long)warehouseTable.Rows[0]["CityId"];
            string DistrictName = warehouseTable.Rows[0]["DistrictName"].ToString();
            long DistrictId = (long)warehouseTable.Rows[0]["DistrictId"];
            string Address = warehouseTable.Rows[0]["Address"].ToString();
            string Mobile = warehouseTable.Rows[0]["Mobile"].ToString();
            string Postalcode = warehouseTable.Rows[0]["Postalcode"].ToString();
            string WareHouseName = warehouseTable.Rows[0]["WareHouseName"].ToString();
            // WarehouseId is unboxed as int, so the column must come back as an int, not as a
            // bigint or DBNull.
            int WareHouseId = (int)warehouseTable.Rows[0]["WarehouseId"];
            // Receiver fields come from the warehouse row with address id 0. The recharged number
            // is stored as the order's mobile, the warehouse mobile goes in the telephone
            // position, and the customer name doubles as receiver name.
            SqlOrderEntity order = new SqlOrderEntity(
                customer.FrontWebsiteId,
                customer.CustomerId,
                customer.CustomerCode,
                customer.CustomerName, null, customer.SalesId,
                customer.SalesName,
                10, customer.DefaultCurrencyCode,
                _userIp, WareHouseId,
                _orderChannel, false, 1, null,
                customer.Country,
                RegionName,
                RegionId,
                ProvinceName,
                ProvinceId,
                CityName,
                CityId,
                DistrictName,
                DistrictId,
                Address,
                0,
                value.Phone,
                Mobile, Postalcode,
                customer.CustomerName,
                1,
                MellatecContext.Current.User.UserId,
                MellatecContext.Current.User.NativeName,
                3, null,
                exchangeRate,
                Guid.NewGuid().ToString(), 40);

            // Order number is PR, then the customer's country, then a number generated for this
            // customer.
            order.SetOrderNo("PR" + order.Country + OrderNoFactory.GetOrderNo((int)order.CustomerId));

            var productName = mallconfig.GoodsName;
            string goodsurl = string.Format("{0} {1} USD Recharge", mallconfig.GoodsName, value.Amount);
            // The item price is the requested amount, and its CnPrice is that amount divided by
            // the order's exchange rate through UnitPrice for the customer currency, e.g. 10 at a
            // rate of 4 gives 2.5 before UnitPrice.
            SqlOrderItemEntity item = new SqlOrderItemEntity(
                mallconfig.ImgUrl,
                mallconfig.ImgUrl,
                productName,
                productName,
                productName,
                1, value.Amount,
                AmountCurrencyConvert.UnitPrice((value.Amount / order.ExchangeRate), order.CustomerCurrencyCode),
                null, null, null, null, null, null, goodsurl, goodsurl, goodsurl, mallconfig.ShopId, "柬埔寨话费充值", mallconfig.MallId, "0",
                3, false, order.CreateById, order.CreateByName, null);

            // Fee type 46 is recorded on the item with its quantity, price and CnPrice in the
            // customer currency.
            item.AddFinanceFees(
                46,
                item.Quantity,
                item.Price,
                item.CnPrice,
                order.CustomerCurrencyCode);

            order.AddItems(item);

            //同步电商店铺信息
            order.AddShop(0, 0, mallconfig.ShopId);
            // Totals are summed with no coin-freight override; the shop entry added just above
            // carries zero freight for the goods' shop.
            order.SumAmount(null);

            // The order is saved before the notification task starts, so a failed notification
            // never undoes the saved order.
            SqlOrderMapper.Save(order);
            #region 异步处理

            // Runs in the background; errors are only logged, and the caller receives the order
            // number without waiting for the notification.
            Task.Run(async () =>
            {
                try
                {
                    Kernel.GetService<INotifyService>().CreateNotificationTask(new List<long> { order.CustomerId }, order.UniqueId, SendNoticeType.创建订单);
                }
                catch (Exception e)
                {
                    Mellatec.Trace.ServerSide.Instance.Info($"异步添加话费费用报错", e);
                }
            });

            #endregion
            return new CustomerOrderAddResponse
            {
                CanPayOrderNos = new List<string> { order.OrderNo }
            };
        }

        #endregion 话费充值订单

        /// <summary>
        /// 创建购物车订单
        /// </summary>
        /// <param name="value">订单请求</param>
        /// <returns></returns>
        public CustomerOrderAddResponse CreateShoppingOrder(CreateOrderRequest value)
        {

            var response = new CustomerOrderAddResponse();

            // MaxItemCount caps the number of request lines; a missing or unreadable setting falls
            // back to 50 through the default passed to GetInt.
            var maxcount = DataTypeHelper.GetInt(System.Web.Configuration.WebConfigurationManager.AppSettings["MaxItemCount"], 50);
            // Request checks run in this order: remark over 500 characters, no lines, more lines
            // than maxcount, label over 20 characters, missing warehouse; the first failing check
            // raises and nothing is read from the database.
            if (!string.IsNullOrEmpty(value.Remark) && value.Remark.Length > 500)
            {
                throw new MellatecException(300, 255, 6, value.Language, "Remark", "500");
            }
            //校验订单明细
            if (value.OrderItems.Count == 0)
            {
                throw new MellatecException(300, 77, 20, value.Language);
            }
            //明细分组
            if (value.OrderItems.Count > maxcount)
            {
                throw new MellatecException(300, 77, 11, value.Language, maxcount);
            }
            if (!string.IsNullOrEmpty(value.LabelMessage) && value.LabelMessage.Length > 20)
            {
                throw new MellatecException(300, 255, 6, value.Language, "LabelMessage", "20");
            }
            if (string.IsNullOrEmpty(value.WarehouseId))
            {
                throw new MellatecException(300, 244, 13, value.Language);
            }
            string freightType = ""; //運費方式
            // EndDate sets the cut-off for automatic insurance; when it is missing or unreadable a
            // fixed far-off fallback is used, so insurance stays on for every order.
            var endtime = DataTypeHelper.GetDateTimeNull(System.Web.Configuration.WebConfigurationManager.AppSettings["EndDate"]);
            DateTime localtime = endtime.HasValue ? endtime.Value : DateTime.Parse("2099-01-01 00:00:00");
            // Insurance is set when the current time is before the cut-off or the customer asks
            // for it, e.g. after the cut-off it is set only when IsNeedInsurance is true.
            bool boo = DateTime.Now < localtime || value.IsNeedInsurance;

            // AddressId must convert to a long; RequireLong receives the field name and language
            // for its error.
            var long_addressId = ParametersFilter.RequireLong(value.AddressId, "AddressId", value.Language);
            var loginsqlparams = new[]
            {
                new SqlParameter("@CustomerId", _cId),
                new SqlParameter("@AddressId", long_addressId),
                new SqlParameter("@WarehouseId", value.WarehouseId),
                new SqlParameter("@TransportationType", value.TransportationType),
            };
            // GetCreateOrderMustInfo on the read database returns the customer-with-address row in
            // table 0 and the warehouse in table 1. No row raises an error carrying the address
            // id, and an empty Address column raises a different one.
            var drds = SqlClientDB.GetDataSet(SqlClientDB.DataBase.ERPReadDB, "DBO.GetCreateOrderMustInfo", loginsqlparams);
            var dt = drds.Tables[0];
            if (dt.Rows.Count == 0)
            {
                throw new MellatecException(300, 77, 24, value.Language, value.AddressId);
            }
            if (string.IsNullOrEmpty(dt.Rows[0]["Address"].ToString()))
            {
                throw new MellatecException(300, 77, 6, value.Language, value.AddressId);
            }
            var websiteName = dt.Rows[0]["CustomerName"].ToString();
            var websiteid = (int)dt.Rows[0]["FrontWebsiteId"];
            long cid = (long)dt.Rows[0]["CustomerId"];
            string customercode = dt.Rows[0]["CustomerCode"].ToString();
            // A locked customer, a customer whose mobile is not verified, a missing customer type
            // or a warehouse without a type all stop the order before any cart is read.
            if (DataTypeHelper.GetBool(dt.Rows[0]["IsLock"].ToString()))
            {
                throw new MellatecException(100, 152, 11, value.Language,websiteName);
            }
            if (!DataTypeHelper.GetBool(dt.Rows[0]["IsMobileVerified"].ToString()))
            {
                throw new MellatecException(300, 176, 27, value.Language,websiteName);
            }
            byte? TypeId = DataTypeHelper.GetByteNull(dt.Rows[0]["TypeId"].ToString());
            if (TypeId.HasValue == false)
            {
                throw new MellatecException(300, 77, 19, value.Language);
            }
            freightType = dt.Rows[0]["FreightType"].ToString();
            //判断下单仓库是不是含有配送
            byte? TypeId1 = DataTypeHelper.GetByteNull(dt.Rows[0]["WarehouseTypeId"].ToString());
            // WarehouseTypeId is kept as TypeId1; after the seller orders it decides whether the
            // freight prefix on agent order numbers gets a W.
            if (TypeId1.HasValue == false)
            {
                throw new MellatecException(300, 244, 12, value.Language, websiteName);
            }
            // Loaded here for AgentOrderHandle, which sends this warehouse's address to the mall
            // previews instead of the customer's address.
            _auditWarehouse = drds.Tables[1].ToEntity<Warehouse>();
            #region 下单时间判断

            // NoOrder holds ids,start,end where ids is a dash-separated list of website ids; e.g.
            // 3-7,<start>,<end> blocks websites 3 and 7 strictly between the two parsed times, and
            // the error carries the end time. The key must exist, since ToString on a missing
            // value throws, and an empty value disables the block.
            string sql = System.Web.Configuration.WebConfigurationManager.AppSettings["NoOrder"].ToString();
            if (!string.IsNullOrEmpty(sql))
            {
                var arr = sql.Split(',');
                var arr1 = arr[0].Split('-');
                var date1 = DateTime.Parse(arr[1]);
                var date2 = DateTime.Parse(arr[2]);
                if (arr1.Contains(websiteid.ToString()) && (DateTime.Now > date1 && DateTime.Now < date2))
                {
                    throw new MellatecException(100, 101, 9, value.Language, date2);
                }
            }

            #endregion

            // Longitude and latitude of the address default to 0 when unreadable, and a zero in
            // either stops the order. Both values are passed on to the seller orders as the
            // customer position.
            decimal dr = dr = DataTypeHelper.GetDecimal(dt.Rows[0]["LngSize"].ToString(), 0); //下单坐标
            decimal dd = dd = DataTypeHelper.GetDecimal(dt.Rows[0]["LatSize"].ToString(), 0); //下单坐标
            if (dr == 0 || dd == 0)
            {
                throw new MellatecException(300, 101, 34, value.Language, websiteName);
            }

            ShoppingCartList carts = null;
            //从购物车取集合
            string keyName = $"Website:{websiteid}:ShoppingCart:{_cId}";
            // Fast submit reads a separate cart list that must exist; the normal path reads the
            // website cart and uses an empty one when it is absent. Only the normal path leaves
            // carts non-null, which later decides whether the cart is written back.
            if (value.IsFastSumbit)
            {
                string fastkeyname = $"FastCart:{_cId}";
                if (!_centerCacheService.Contains(fastkeyname))
                {
                    throw new MellatecException(100, 101, 33, value.Language);
                }
                _carts = _centerCacheService.GetObject<List<RedisShoppingCart>>(fastkeyname);
            }
            else
            {
                carts = _centerCacheService.GetObject<ShoppingCartList>(keyName);
                if (carts == null)
                {
                    carts = new ShoppingCartList();
                }
                _carts = carts.Items;
            }

            //汇率

            var exchangeRate = Kernel.GetService<IBasicService>().GetExchangeRate(cid, websiteid).Rate;
            var countryCode = dt.Rows[0]["CountryCode"].ToString();//国家地区
            //地址信息
            var recordAddressId = (long)dt.Rows[0]["AddressId"];//收货地址Id
            var recordRegionName = dt.Rows[0]["RegionName"].ToString();//地址区域
            var recordRegionId = (long)dt.Rows[0]["RegionId"];//收货地址区域Id
            var recordProvinceName = dt.Rows[0]["ProvinceName"].ToString();//省
            var recordRrovinceId = (long)dt.Rows[0]["ProvinceId"];//收货地址省Id
            var recordCityName = dt.Rows[0]["CityName"].ToString();//市
            var recordCityId = (long)dt.Rows[0]["CityId"];//收货地址市Id
            var recordDistrictName = dt.Rows[0]["DistrictName"].ToString();//区县
            var recordDistrictId = (long)dt.Rows[0]["DistrictId"];//收货地址区域Id
            var recordAddress = dt.Rows[0]["Address"].ToString();//详细地址
            var recordMbile = dt.Rows[0]["Mobile"].ToString();//手机号
            var recordTel = dt.Rows[0]["Tel"].ToString();//座机
            var recordPostalcode = dt.Rows[0]["Postalcode"].ToString();//电话区号
            var recordReceiverName = dt.Rows[0]["ReceiverName"].ToString();//收货人姓名

            // Template order: seller and agent sub-orders are built from copies of it, and this
            // method never saves the template itself. It carries the insurance flag, customer
            // type, address, rate and a fresh unique id.
            SqlOrderEntity order = new SqlOrderEntity(
                websiteid,
                cid,
                customercode,
                websiteName,
                value.Remark,
                DataTypeHelper.GetIntNull(dt.Rows[0]["SalesId"].ToString()),
                dt.Rows[0]["SalesName"].ToString(),
                value.NativeLogisticsCompanyId,
                dt.Rows[0]["DefaultCurrencyCode"].ToString(),
                _userIp,
                int.Parse(value.WarehouseId),
                _orderChannel, boo,
                TypeId.Value,
                value.PriorityDeliveringDay,
                countryCode,
                recordRegionName,
                recordRegionId,
                recordProvinceName,
                recordRrovinceId,
                recordCityName,
                recordCityId,
                recordDistrictName,
                recordDistrictId,
                recordAddress,
                recordAddressId,
                recordMbile, recordTel,
                recordPostalcode, recordReceiverName,
                1,
                MellatecContext.Current.User.UserId,
                MellatecContext.Current.User.NativeName,
                1,
                value.LabelMessage,
                exchangeRate,
                Guid.NewGuid().ToString(),
                5);
            #region 电商


            //添加购物车购物车商品到订单
            value.OrderItems.ForEach((p) =>
            {
                // Each request line takes its shop and mall from the cart entry with the same
                // CartId; First throws when a line names a cart entry that is not in the loaded
                // cart.
                var cart = _carts.First(c => c.Id == p.CartId);
                p.ShopId = cart.ShopId;
                p.ShopName = cart.ShopName;
                p.MallId = cart.MallId.ToString();
            });
            // Shops are collected from all lines and resolved in one BulkGetShops call, whose
            // result replaces _devshops for SellerOrderHandle.
            List<Shop> shops = value.OrderItems.Select(p => new Shop
            { ShopId = p.ShopId.GetValueOrDefault(), ShopName = p.ShopName, Mall = new Mall { MallId = int.Parse(p.MallId) } }).Distinct().ToList();

            var mlist = Kernel.GetService<IShopService>().BulkGetShops(shops);
            _devshops = mlist;
            value.OrderItems.ForEach((s) =>
            {
                // Each line's ShopId is replaced by the first resolved shop with the same name, so
                // shops are told apart by name from here on.
                s.ShopId = mlist.First(d => d.ShopName == s.ShopName).ShopId;
            });


            #endregion
            _blackList = _centerCacheService.GetObject<string[]>($"ProductBlacklist:{websiteid}");
            //私地
            int[] lodamallids = { 116074, 111036 };
            // Lines whose mall id is in the fixed list are moved out of the request and become
            // seller orders; every line left behind goes to the agent-order grouping below.
            var lodaorders = value.OrderItems.Where(p => lodamallids.Contains(Convert.ToInt32(p.MallId))).ToList();
            value.OrderItems.RemoveAll(d => lodamallids.Contains(Convert.ToInt32(d.MallId)));
            // Receives the raw freightType, before the W prefix is added further down, so seller
            // order numbers use the unprefixed value.
            var resultsorder = SellerOrderHandle(order, lodaorders, value.SellerRemarks, value.Language, freightType, value.ShortageOperationTypeId, dr, dd);
            List<SqlOrderEntity> returnlist = new List<SqlOrderEntity>();

            // Seller orders are saved and then created remotely one by one inside one scope. If
            // any creation returns nothing, the scope is disposed without Complete, so the saves
            // made in it are not committed, and the method returns a failure response without
            // building agent orders.
            if (resultsorder != null && resultsorder.Item1.Count > 0)
            {
                using (var trs = new TransactionScope())
                {
                    SqlOrderMapper.Save(resultsorder.Item2);
                    //私地订单
                    foreach (var coi in resultsorder.Item1)
                    {
                        var res = SellerHttpUtils.CreateShopOrder(coi);
                        if (res == null || res.Result == null)
                        {
                            trs.Dispose();
                            return ApiUtils.FollowException<CustomerOrderAddResponse>(new Exception("订单创建失败"));
                        }
                    }
                    returnlist.AddRange(resultsorder.Item2);

                    trs.Complete();
                }

            }

            #region 代购订单


            // Warehouse types 1 and 5 keep the freight type as prefix and all others get W in
            // front, e.g. freight type A with warehouse type 3 gives WA.
            freightType = TypeId1 == 1 || TypeId1 == 5 ? freightType : "W" + freightType;
            // Sets only the prefix plus country on the template; AgentOrderHandle appends a
            // generated number for each sub-order.
            order.SetOrderNo(freightType + order.Country);
            // Source 5 is copied into each agent sub-order and is the value GetPurchaseFees
            // compares with its excluded-source list.
            order.CustomerOrderSourceId = 5;
            List<SqlOrderEntity> agentlist = new List<SqlOrderEntity>();
            #region 处理代购订单
            ///
            ///指定店铺单独分单
            /// 
            if (value.IsSplitOrder)
            {
                var ctasks = new List<Task>();
                foreach (var item in value.OrderItems)
                {
                    ctasks.Add(Task.Run(async () =>
                    {
                        var aorder = AgentOrderHandle(order, new List<CustomerOrderItem>() { item }, value.Language);
                        if (aorder != null)
                        {
                            agentlist.Add(aorder);
                        }
                    }));
                    Task.WhenAll(ctasks.ToArray()).Wait();
                }
            }
            else
            {
                var atasks = new List<Task>();

                // Lines are grouped by mall id into four agent orders built on parallel tasks; a
                // line whose mall id is in none of these four groups does not become an agent
                // order.
                var NeedAuditMallIds = new[] { 1, 2, 3, 5 }; //Allibaba

                var list = value.OrderItems.Where((d) => NeedAuditMallIds.Contains(Convert.ToInt32(d.MallId))).ToList();
                //拼多多
                var pddlist = value.OrderItems.Where(d => Convert.ToInt32(d.MallId) == 121446).ToList();
                //速卖通
                var alilist = value.OrderItems.Where(d => Convert.ToInt32(d.MallId) == 15).ToList();
                //速卖通铺货
                var aliinternationallist = value.OrderItems.Where(d => Convert.ToInt32(d.MallId) == 121440).ToList();

                SqlOrderEntity aorder = null;//创建子订单
                // Each task copies the template inside AgentOrderHandle and adds its result under
                // a lock on agentlist; an empty group returns null and adds nothing.
                atasks.Add(Task.Run(async () =>
                {
                    var suborder = AgentOrderHandle(order, list, value.Language);
                    if (suborder != null)
                    {
                        lock (agentlist) agentlist.Add(suborder);
                    }
                }));
                atasks.Add(Task.Run(async () =>
                {
                    var suborder = AgentOrderHandle(order, pddlist, value.Language);
                    if (suborder != null)
                    {
                        lock (agentlist) agentlist.Add(suborder);
                    }
                }));

                atasks.Add(Task.Run(async () =>
                {
                    var suborder = AgentOrderHandle(order, alilist, value.Language);
                    if (suborder != null)
                    {
                        lock (agentlist) agentlist.Add(suborder);
                    }
                }));
                atasks.Add(Task.Run(async () =>
                {
                    var suborder = AgentOrderHandle(order, aliinternationallist, value.Language);
                    if (suborder != null)
                    {
                        lock (agentlist) agentlist.Add(suborder);
                    }
                }));

                // Blocks until all four groups are built; an exception thrown in any task surfaces
                // here as an AggregateException and ends the request before any agent order is
                // saved.
                Task.WhenAll(atasks.ToArray()).Wait();
            }

            #endregion 处理代购订单
            #region 网页端满足满减、折扣条件时，积分抵扣在订单汇总之后

            // Points are spread over the finished agent orders before they are saved, so the
            // deductions are stored with them; seller orders never take part in the points
            // deduction.
            ApplyPromoCreditDeduction(value, agentlist, value.Language, customercode);

            #endregion

            SqlOrderMapper.Save(agentlist);
            returnlist.AddRange(agentlist);

            #endregion 代购订单

            // Orders with status 3 are payable now and feed the summed amounts, while status 8
            // ones are returned as not payable. returnlist must hold at least one order, since
            // First reads the currency from it.
            var waitorderlist = returnlist.Where(p => p.Status == 3);
            List<string> canpayOrders = waitorderlist.Select(p => p.OrderNo).ToList();
            OrderAmount TotalAmounts = new OrderAmount();
            TotalAmounts.TotalAmount = waitorderlist.Sum(s => s.TotalAmount);
            TotalAmounts.GoodsAmount = waitorderlist.Sum(s => s.GoodsAmount);
            TotalAmounts.FreightAmount = waitorderlist.Sum(s => s.Freight);
            //采购服务费
            TotalAmounts.PurchaseServiceAmount = waitorderlist.Sum(s => s.PurchaseFees);
            TotalAmounts.InsuranceFees = waitorderlist.Sum(s => s.InsuranceFees);
            TotalAmounts.VATFees = waitorderlist.Sum(s => s.VATFees);
            List<string> nopayNos = returnlist.Where(p => p.Status == 8).Select(p => p.OrderNo).ToList();
            response.CanPayTotalAmount = TotalAmounts;
            response.CurrencyCode = returnlist.First().CustomerCurrencyCode;
            response.CanPayOrderNos = canpayOrders;
            response.NoPayOrderNos = nopayNos;

            // Only the normal cart is written back: consumed entries are removed and the rest is
            // saved under the same key, while the fast-submit list is left in the cache unchanged.
            if (carts != null)
            {
                _carts.RemoveAll(o => _removes.Contains(o));
                _centerCacheService.SetObject(keyName, carts);
            }

            #region 异步处理

            // Notifications, the recently-bought list and tracking run in the background after the
            // response is built. They run in that order, so an exception in one skips the later
            // steps and is only logged.
            Task.Run(async () =>
            {
                try
                {
                    AsyncNotification(agentlist.Where(p => p.Status == 3).ToList());
                    EveryoneBuyingAsync(agentlist);//存大家都在买
                    UtmSaveAsync(returnlist, _utm);//保存Utm
                }
                catch (Exception e)
                {
                    Mellatec.Trace.ServerSide.Instance.Error($"创建订单异步出错", e);
                }
            });

            #endregion

            return response;
        }

        private void AsyncNotification(List<SqlOrderEntity> orders)
        {
            //发送通知
            var service = Kernel.GetService<INotifyService>();
            var userlist = new List<long>();
            orders.ForEach(p =>
            {
                userlist.Add(p.CustomerId);
                service.CreateNotificationTask(userlist, p.UniqueId, SendNoticeType.创建订单);
            });
        }

        /// <summary>
        /// 异步保存大家都在买
        /// </summary>
        private void EveryoneBuyingAsync(List<SqlOrderEntity> orders)
        {
            try
            {
                // The list is kept per website, using the website of the first order; an empty
                // order list makes First throw, which the catch below logs.
                var key = $"EveryoneBuying:{orders.First().WebsiteId}";
                var ebuyinglist = _centerCacheService.GetObject<List<EveryoneBuying>>(key) ?? new List<EveryoneBuying>();
                // Only the 500 newest entries by CreatedOn are kept before new ones are added, so
                // the stored list can hold up to 500 entries plus this call's new products.
                ebuyinglist = ebuyinglist.OrderByDescending(p => p.CreatedOn).Take(500).ToList();
                orders.ForEach(p =>
                {
                    p.Items.ForEach(o =>
                    {
                        // A product already listed by OutId is not added again, so repeated
                        // purchases of one product do not push other entries out.
                        if (ebuyinglist.FirstOrDefault(e => e.OutId == o.OutId) == null)
                        {
                            // The customer name is masked to its first and last characters, e.g.
                            // Abcde becomes A****e; an empty name makes Substring throw, which the
                            // catch logs. The price is converted for the front site through
                            // UnitFrontPrice.
                            ebuyinglist.Add(new EveryoneBuying
                            {
                                CustomerName =
                                           p.CustomerName.Substring(0, 1) + "****" +
                                           p.CustomerName.Substring(p.CustomerName.Length - 1),
                                OutId = o.OutId,
                                MallId = o.MallId.ToString(),
                                GoodsName = o.GoodsName,
                                Price = AmountCurrencyConvert.UnitFrontPrice(o.Price, p.WebsiteId),
                                ImgUrl = o.GoodsImgURL,
                                CreatedOn = DateTime.Now
                            });
                        }
                    });
                });
                _centerCacheService.SetObject(key, ebuyinglist);
            }
            catch (Exception e)
            {
                Mellatec.Trace.ServerSide.Instance.Error($"异步添加大家都在买出错", e);
            }
        }
        private void UtmSaveAsync(List<SqlOrderEntity> orders, UtmOutput utm)
        {
            // Without tracking data nothing is saved; otherwise all order unique ids are linked
            // under the first order's customer id.
            if (utm == null)
                return;
            var utmManage = new UtmManage();
            utmManage.SaveToOrders(utm, orders.Select(p => p.UniqueId).ToList(), orders.First().CustomerId);
        }



        /// <summary>
        /// 供应商订单
        /// </summary>
        /// <param name="morder"></param>
        /// <param name="list"></param>
        /// <param name="sellerRemarks">卖家备注</param>
        /// <param name="language">语言</param>
        /// <param name="freightType"></param>
        /// <param name="shortageOperationTypeId"></param>
        /// <param name="lng"></param>
        /// <param name="lat"></param>
        /// <returns></returns>
        private Tuple<List<CreateOrderInput>, List<SqlOrderEntity>> SellerOrderHandle(SqlOrderEntity morder,
            List<CustomerOrderItem> list, List<SellerRemark> sellerRemarks, string language, string freightType, byte? shortageOperationTypeId,decimal? lng,decimal? lat)
        {
            // Returns null when there are no seller lines, which the caller checks before opening
            // the transaction.
            if (list.Count == 0)
            {
                return null;
            }

            var orderinputs = new List<CreateOrderInput>();
            var sqlorderentitys = new List<SqlOrderEntity>();
            // Every requested cart id must be found in _carts; a shorter match list raises the
            // same no-items exception as an empty request.
            var cids = list.Select(p => p.CartId).ToList();
            var ordercarts = _carts.Where(p => cids.Contains(p.Id)).ToList();
            if (ordercarts.Count != cids.Count)
            {
                throw new MellatecException(300, 77, 20, language);
            }

            // Pairs the resolved shops with the seller remarks by shop name, keeping the shop id
            // and taking remark and payment type from the remark.
            var shoplist = (from a in _devshops
                            join b in sellerRemarks on a.ShopName equals b.ShopName
                            select new { a.ShopId, a.ShopName, b.ShopRemark ,b.PaymentType}).ToList();

            // Every seller remark must match a shop and at least one remark is required, so a
            // seller line without a remark for its shop is refused.
            if (shoplist.Count != sellerRemarks.Count || sellerRemarks.Count == 0)
            {
                throw new MellatecException(300, 77, 20, language);
            }

          
            foreach (var item in shoplist)

            {
                // Each shop gets its own copy of the template with a fresh OutId, so sub-orders
                // never share an external id.
                var childsqlorder = morder.Copy();
                childsqlorder.OutId = Guid.NewGuid().ToString();
                // Cart entries are picked by shop name from all matched carts, so every seller
                // line of this shop lands in one order.
                var itemslist = ordercarts.Where(p => p.ShopName == item.ShopName).ToList();
                var orderinput = new CreateOrderInput
                {
                    Items = new List<CreateOrderItem>()
                };
                orderinput.CustomerId = childsqlorder.CustomerId;
                orderinput.CustomerName = childsqlorder.CustomerName;
                // The shop remark is written to both the saved order and the remote input.
                childsqlorder.CustomerRemark = orderinput.CustomerRemark = item.ShopRemark;
                orderinput.CityId = morder.CityId.ToString();
                // Receiver address is city + district + detail text, joined without separators.
                orderinput.ReceiverAddress = morder.CityName + morder.DistrictName + morder.Address;
                orderinput.ReceiverName = morder.ReceiverName;
                orderinput.Mobile = morder.Mobile;
                orderinput.CustomerLat = lat;
                orderinput.CustomerLng = lng;
                orderinput.WebsiteId = morder.WebsiteId;
                orderinput.ShopId = item.ShopId;
                // No shortage choice is sent as 0.
                orderinput.ShortageOperationTypeId = shortageOperationTypeId.HasValue ? shortageOperationTypeId.Value : (byte)0;
                orderinput.DefaultCurrencyCode = morder.CustomerCurrencyCode;
                // Payment type comes from the seller remark and is written to both the order and
                // the input; it also sets the item status below.
                childsqlorder.PaymentTypeId = orderinput.PaymentTypeId = (byte)item.PaymentType;
                orderinput.IsSelf = false;
                // Starts at 1 and ends as the last cart entry's purchasing site, which then
                // decides the order number prefix.
                byte sourceid = 1;
                foreach (var cart in itemslist)
                {
                    #region 处理订单数据
                    sourceid = (byte)cart.PurchasingSiteId;
                    var createOrderItem = new CreateOrderItem();
                    //normal products
                    var citem = list.First(p => p.CartId == cart.Id);
                    // A zero quantity or zero price on any cart entry stops the whole request,
                    // naming the product.
                    if (cart.Quantity == 0)
                    {
                        throw new MellatecException(300, 77, 32, language, cart.ProductName);
                    }
                    if (cart.Price == 0)
                    {
                        throw new MellatecException(300, 77, 33, language, cart.ProductName);
                    }
                    //判断商品是否售罄
                    var detailitem = _centerCacheService.GetObject<GoodsSearchItem>($"ProductsDetail:{cart.OutId}");

                    // The cached product detail decides availability: a missing entry or IsShelves
                    // true is reported as unavailable, naming the cached name when one exists.
                    if (detailitem == null || detailitem.IsShelves)
                    {
                        throw new MellatecException(300, 62, 1, language, detailitem == null ? cart.ProductName : detailitem.GoodsName);
                    }

                    // A product that has SKUs needs a SKU id in the cart entry.
                    if (string.IsNullOrEmpty(cart.SkuId) && detailitem.SkuMap.Count > 0)
                    {
                        throw new MellatecException(100, 255, 88, language);
                    }
                    //判断是否有SKU加判断库存，没有定制判断商品库存

                    decimal goodsprice = !string.IsNullOrEmpty(detailitem.DiscountPrice)
                        ? decimal.Parse(detailitem.DiscountPrice)
                        : decimal.Parse(detailitem.Price);
                    // With a real SKU (not empty and not 0), stock and price come from the SKU
                    // entry, e.g. SKU stock 2 with cart quantity 3 fails; otherwise product stock
                    // is checked and the product price kept. Discount price wins over price when
                    // set, and both are read with decimal.Parse, so they must be numeric.
                    if (!string.IsNullOrEmpty(cart.SkuId) && cart.SkuId != "0")
                    {
                        var sitem = detailitem.SkuMap.FirstOrDefault(p => p.OutSkuId == cart.SkuId);
                        if (sitem == null)
                        {
                            throw new MellatecException(300, 62, 1, language, detailitem.GoodsName + cart.SkuName);
                        }
                        if (sitem.StockQty < cart.Quantity)
                        {
                            throw new MellatecException(400, 101, 11, language, detailitem.GoodsName + sitem.Title);
                        }
                        goodsprice = !string.IsNullOrEmpty(sitem.DiscountPrice)
                            ? decimal.Parse(sitem.DiscountPrice)
                            : decimal.Parse(sitem.Price);
                    }
                    else
                    {
                        if (detailitem.StockQty < cart.Quantity)
                        {
                            throw new MellatecException(400, 101, 11, language, detailitem.GoodsName);
                        }
                    }

                    // Payment type 1 gives item status 3 and any other type gives 8, the same
                    // values the response uses for payable and not-payable orders.
                    var itemStatus = childsqlorder.PaymentTypeId == 1
                        ? (byte)3
                        : (byte)8;
                    // Price is the cached price; CnPrice is that price divided by the order's
                    // exchange rate through UnitPrice.
                    var itemEntity = new SqlOrderItemEntity(
                        cart.ProductUrl,
                        cart.ProductImgUrl,
                        cart.ProductName,
                        cart.ProductCnName,
                        cart.ProductEnName,
                        (int)cart.Quantity,
                        goodsprice,
                        AmountCurrencyConvert.UnitPrice((goodsprice / childsqlorder.ExchangeRate),
                            childsqlorder.CustomerCurrencyCode),
                        cart.Remark,
                        cart.RemarkImg,
                        cart.CustomerMemo,
                        cart.OutId,
                        null, cart.SkuId,
                        cart.SkuName,
                        cart.SkuEnName,
                        cart.SkuCnName,
                        item.ShopId,
                        item.ShopName,
                        DataTypeHelper.GetInt(cart.MallId),
                        "0", itemStatus,
                        false, childsqlorder.CreateById,
                        childsqlorder.CreateByName, cart.GoodsSource);
                    // Fee type 1 records the goods amount of the item.
                    itemEntity.AddFinanceFees(1, itemEntity.Quantity, itemEntity.Price, itemEntity.CnPrice, childsqlorder.CustomerCurrencyCode);
                    // AddItems returns the id that links this item to the remote order item as
                    // OutItemId.
                    var id = childsqlorder.AddItems(itemEntity);
                    // OutId must parse as a long, since the remote item uses it as product id.
                    createOrderItem.ProductId = long.Parse(cart.OutId);
                    createOrderItem.ProductName = cart.ProductName;
                    createOrderItem.ProductImgUrl = cart.ProductImgUrl;
                    // A SKU id of 0 or an unreadable one leaves the remote item without SKU
                    // fields.
                    var skuId = DataTypeHelper.GetLong(cart.SkuId, 0).Value;
                    if (skuId > 0)
                    {
                        createOrderItem.ProductSkuId = skuId;
                        createOrderItem.SkuTitle = cart.SkuName;
                    }
                    createOrderItem.Price = goodsprice;
                    createOrderItem.OutItemId = id;
                    createOrderItem.Quantity = (int)cart.Quantity;
                    orderinput.Items.Add(createOrderItem);
                    // Marks the cart entry for removal once all orders are built.
                    _removes.Add(cart);
                    #endregion
                }

                childsqlorder.PurchasingSiteId = sourceid;
                var IdentifyingCode = "LM";
                // Site 1 orders put the raw freight type in front of LM, e.g. freight type A gives
                // ALM followed by the generated number; other sites use LM alone.
                if (childsqlorder.PurchasingSiteId == 1)
                {
                    IdentifyingCode = freightType + IdentifyingCode;
                }
                orderinput.OrderNo = childsqlorder.OrderNo = IdentifyingCode + OrderNoFactory.GetOrderNo((int)childsqlorder.CustomerId);
                // The remote preview prices the whole shop order; a null result throws, which ends
                // the request before anything is saved.
                var sorderTotalAmountResult = SellerHttpUtils.PreviewShopOrder(orderinput).Result ?? throw new Exception("订单创建失败");
                var sorderTotalAmount = sorderTotalAmountResult.TotalPayment;
                // Freight is recorded on the shop twice, divided by the exchange rate and as
                // returned, e.g. freight 2 at rate 4 gives 0.5 and 2.
                var sorderTotalAmountFreight = sorderTotalAmountResult.Freight > 0
                    ? sorderTotalAmountResult.Freight / childsqlorder.ExchangeRate
                    : 0;
                var sorderTotalAmountFreight1 = sorderTotalAmountResult.Freight;
                childsqlorder.AddShop(sorderTotalAmountFreight, sorderTotalAmountFreight1, item.ShopId);

                // Source 10 marks the seller orders built here.
                childsqlorder.CustomerOrderSourceId = 10;
                //计算订单金额
                childsqlorder.GoodsAmount = childsqlorder.TotalPayment = sorderTotalAmount;
                childsqlorder.Freight = sorderTotalAmountFreight1;
                // Goods amount and payment both take the preview's total payment, and the total
                // amount adds the returned freight, e.g. 20 + 2 = 22.
                childsqlorder.TotalAmount = childsqlorder.TotalPayment + sorderTotalAmountFreight1;

                orderinputs.Add(orderinput);
                sqlorderentitys.Add(childsqlorder);
            }

            return new Tuple<List<CreateOrderInput>, List<SqlOrderEntity>>(orderinputs, sqlorderentitys);
        }

        /// <summary>
        /// 代购订单
        /// </summary>
        /// <param name="morder"></param>
        /// <param name="list"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        private SqlOrderEntity AgentOrderHandle(SqlOrderEntity morder, List<CustomerOrderItem> list, string language)
        {
            // Returns null for an empty group, which every caller skips.
            if (list.Count == 0)
            {
                return null;
            }

            // Each call works on its own copy of the template, so the parallel groups do not share
            // order state.
            SqlOrderEntity order = morder.Copy();
            var cids = list.Select(p => p.CartId).ToList();
            var ordercarts = _carts.Where(p => cids.Contains(p.Id)).ToList();
            // The matched cart entries must equal the number of lines; a missing cart id raises
            // the no-items exception.
            if (ordercarts.Count != list.Count)
            {
                throw new MellatecException(300, 77, 20, language);
            }

            // A zero quantity or zero price stops the request; the message uses the Cn product
            // name when the language is CN, compared without case.
            var noquantitem = ordercarts.FirstOrDefault(p => p.Quantity == 0);
            if (noquantitem != null)
            {
                throw new MellatecException(300, 77, 32, language, language.ToUpper() == "CN" ? noquantitem.ProductCnName : noquantitem.ProductName);
            }

            var nopriceitem = ordercarts.FirstOrDefault(p => p.Price == 0);
            if (nopriceitem != null)
            {
                throw new MellatecException(300, 77, 33, language, language.ToUpper() == "CN" ? nopriceitem.ProductCnName : nopriceitem.ProductName);
            }
            // Appends a generated number to the template's prefix and country, so each group gets
            // its own order number with the same prefix.
            order.SetOrderNo(morder.OrderNo + OrderNoFactory.GetOrderNo((int)morder.CustomerId));


            List<SqlOrderItemEntity> sqlOrderItemEntities = new List<SqlOrderItemEntity>();
            // Items start with status 1. Price is RmbPrice times the exchange rate through
            // UnitPrice and CnPrice keeps RmbPrice; the audit below may replace CnPrice and, once
            // every item has status 3, the price too.
            list.ForEach(p =>
            {
                var item = ordercarts.First(c => c.Id == p.CartId);

                sqlOrderItemEntities.Add(new SqlOrderItemEntity(
                    item.ProductUrl,
                    item.ProductImgUrl,
                    item.ProductName,
                    item.ProductCnName,
                    item.ProductEnName,
                    (int)item.Quantity,
                    AmountCurrencyConvert.UnitPrice((item.RmbPrice * order.ExchangeRate), order.CustomerCurrencyCode),
                    item.RmbPrice,
                    item.Remark,
                    item.RemarkImg,
                    item.CustomerMemo,
                    item.OutId,
                    item.EncryptionOutID,
                    item.SkuId,
                    item.SkuName,
                    item.SkuEnName,
                    item.SkuCnName,
                    p.ShopId.Value,
                    p.ShopName,
                    DataTypeHelper.GetInt(item.MallId),
                    item.CategoryId.ToString(),
                    1,
                    (!string.IsNullOrEmpty(p.IsArriveStockOut) && p.IsArriveStockOut == "1"),
                    order.CreateById,
                    order.CreateByName,
                    item.GoodsSource));
                // _removes is shared by the parallel groups, so it is updated under a lock.
                lock (_removes) _removes.Add(item);
            });
            // One AuditShop per shop and mall: Distinct uses the overridden Equals, and CnPrice is
            // still 0 here, so repeated lines of one shop collapse. CnPrice later holds the
            // previewed freight for that shop.
            List<AuditShop> auditShops = list.Select(p => new AuditShop { CnPrice = 0, ShopId = p.ShopId.Value, MallId = p.MallId }).Distinct().ToList();

            var service = Kernel.GetService<IAlibabaService>();

            // DefaultAuditOrder lets items pass when a preview fails or returns nothing; a missing
            // value means false, and a non-boolean value makes bool.Parse throw.
            var defaultAuditOrder = bool.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultAuditOrder"] ?? "false"); //定制标识，是否直接审核通过

            // Holds the last preview error message, which is written to the audit trace when not
            // every item passed.
            string aucerr = "";
            // Previews run only when the whole group is mall 15 or the whole group is mall 1; any
            // other group skips audit, so its items stay at status 1.
            if (list.All(p => p.MallId == "15"))
            {
                // The receiver is the customer code at the audit warehouse's address.
                Mellatec.Api.Domain.Alibaba.PreviewOrCreateOrderParam qparam = new PreviewOrCreateOrderParam();
                qparam.Address.FullName = order.CustomerCode;
                qparam.Address.Address = _auditWarehouse.Address;//地址等信息与订单同步
                qparam.Address.PostCode = _auditWarehouse.Postalcode;//地址等信息与订单同步
                qparam.Address.Mobile = _auditWarehouse.Mobile;
                qparam.Address.ProvinceText = _auditWarehouse.ProvinceName;
                qparam.Address.CityText = _auditWarehouse.CityName;
                qparam.Address.AreaText = _auditWarehouse.DistrictName;
                qparam.WebsiteId = order.WebsiteId;
                foreach (var sitem in auditShops)
                {
                    // Cargos are rebuilt for each shop, so every preview covers only that shop's
                    // items.
                    qparam.Cargos = new List<PreviewOrderParamCargo>();
                    var items = sqlOrderItemEntities.Where(p => p.ShopId == sitem.ShopId).ToList();//相同店铺的
                    foreach (var item in items)
                    {
                        // SKU id 0 is sent as an empty spec, and the offer id must parse as a
                        // long.
                        qparam.Cargos.Add(new PreviewOrderParamCargo
                        {
                            OfferId = long.Parse(item.OutId),
                            SpecId = (item.OutSkuId == "0" ? "" : item.OutSkuId),
                            Quantity = item.Quantity
                        });
                    }
                    #region 订单预下单
                    bool islow = false;
                    PreviewOrCreateOrderResult response = null;
                    // A thrown preview is logged with the order number and then handled like a
                    // null response.
                    try
                    {
                        response = service.PreviewOrderForAudit(qparam);
                    }
                    catch (Exception e)
                    {
                        Mellatec.Trace.ServerSide.Instance.Error($"阿里云预下单失败，订单号{order.OrderNo}", e);
                        aucerr = e.Message;
                        islow = true;
                    }

                    if (response == null)
                    {
                        islow = true;
                    }
                    // When the preview failed and DefaultAuditOrder is on, the shop's items pass;
                    // with it off they stay at status 1.
                    if (islow && defaultAuditOrder)
                    {
                        items.ForEach(p => p.Status = 3);//单条记录审核完成
                    }
                    else if (!islow)
                    {
                        // The cached freight rule holds min|rate, and freight above both min and
                        // goods × rate blocks auto-approval. E.g. 5|0.2 with goods 100: freight 25
                        // exceeds 5 and 20, so the items stay unaudited, while freight 15 passes.
                        // A block also turns DefaultAuditOrder off for the remaining shops in this
                        // call.
                        var allibabafreightrole = _centerCacheService.GetObject<string>("AlibabaFreightRoles");
                        decimal freightmin = 0;
                        decimal freightrate = 0;
                        bool isok = true;
                        var goodsamount = response.NeedPayAmount;
                        if (!string.IsNullOrEmpty(allibabafreightrole))
                        {
                            var roles = allibabafreightrole.Split('|').ToList();
                            decimal.TryParse(roles[0], out freightmin);
                            decimal.TryParse(roles[1], out freightrate);
                            if (response.Freight > freightmin && response.Freight > goodsamount * freightrate)
                            {
                                defaultAuditOrder = false;
                                isok = false;
                            }
                        }

                        // The previewed freight is kept on the shop even when its items are
                        // blocked.
                        sitem.CnPrice = response.Freight; //运费等待金额
                        if (isok)
                        {
                            // Each returned cargo is matched to an item by offer id and by spec,
                            // or to an item without SKU; a readable returned price replaces
                            // CnPrice, and the item passes with status 3.
                            response.Cargos.ForEach(x =>//货物单
                            {
                                var item = items.FirstOrDefault(p => p.OutId == x.OfferId.ToString() && (p.OutSkuId == "0" || p.OutSkuId == x.SpecId));

                                item.CnPrice = DataTypeHelper.GetDecimalNull(x.Price) ?? item.CnPrice;
                                item.Status = 3;
                            });

                        }
                    }
                    #endregion
                }
            }
            else if (list.All(p => p.MallId == "1"))
            {
                // The second preview service gets the audit warehouse address, with the customer
                // code as receiver and country CN.
                Mellatec.Api.TaoWorldDtos.ReceiverAddressInput receiverAddr = new Mellatec.Api.TaoWorldDtos.ReceiverAddressInput
                {
                    Country = "CN",
                    Address = _auditWarehouse.Address,
                    Receiver = order.CustomerCode,
                    Telephone = _auditWarehouse.Mobile,
                    ProvinceName = _auditWarehouse.ProvinceName,
                    CityName = _auditWarehouse.CityName,
                    DistrictName = _auditWarehouse.DistrictName
                };
                var tservice = Kernel.GetService<ITaobaoPurchaseService>();
                foreach (var sitem in auditShops)
                {
                    var items = sqlOrderItemEntities.Where(p => p.ShopId == sitem.ShopId).ToList();//相同店铺的
                    bool islow = false;
                    #region 订单预下单

                    Mellatec.Api.TaoWorldDtos.CreatePurchaseOrderInput taoparam = new Mellatec.Api.TaoWorldDtos.CreatePurchaseOrderInput();
                    taoparam.Address = receiverAddr;
                    taoparam.OrderId = "Orbix";
                    taoparam.Currency = "CNY";
                    taoparam.Token = "YOUR_PURCHASE_TOKEN";//代理
                    foreach (var item in items)
                    {
                        taoparam.Lines.Add(new Mellatec.Api.TaoWorldDtos.OrderLineInput
                        {
                            Price = (double)item.CnPrice,
                            Qty = item.Quantity,
                            Title = item.GoodsName,
                            SkuId = item.OutSkuId,
                            ChannelType = "Taobao",
                            ProductId = item.OutId,
                            ProductUrl = item.GoodsURL
                        });
                    }

                    // The planned amount is the sum of qty × price, e.g. 2 × 3.5 + 1 × 4 = 11.
                    taoparam.PlannedAmount = taoparam.Lines.Sum(p => p.Qty * p.Price);
                    Mellatec.Api.TaoWorldDtos.PreviewAuditOrderDto response = null;
                    try
                    {
                        response = tservice.PreviewOrderForAudit(taoparam);
                    }
                    catch (Exception e)
                    {
                        Mellatec.Trace.ServerSide.Instance.Error($"大吉预下单失败，订单号{order.OrderNo}", e);
                        aucerr = e.Message;
                        islow = true;
                    }
                    if (response == null)
                    {
                        islow = true;

                    }
                    // Same failure rule as the first service: items pass only with
                    // DefaultAuditOrder on, otherwise they stay at status 1.
                    if (islow && defaultAuditOrder)
                    {
                        items.ForEach(p => p.Status = 3);//单条记录审核完成
                    }
                    else if (!islow)
                    {
                        #region 大吉预下单成功
                        // Freight is the sum of PostFee over the returned fee items, and every
                        // item of the shop passes with status 3.
                        sitem.CnPrice = response.FeeItems.Sum(p => p.PostFee); //运费等待金额

                        items.ForEach(p =>
                        {
                            p.Status = 3;
                        });
                        #endregion
                    }
                    #endregion 订单预下单
                }
            }
            decimal? coinfreight = null;
            // Only a fully audited group is repriced with rules, rates and purchase fees;
            // otherwise the trace records the last preview error and items keep their initial
            // prices.
            if (sqlOrderItemEntities.All(p => p.Status == 3))
            {
                SqlParameter[] param = { new SqlParameter("@CustomerId", order.CustomerId) };
                // GetFreeBuyInfo returns the rate rules in table 0, ladder rates as JSON in table
                // 1 and an optional coin freight in table 2.
                var customerdt = SqlClientDB.GetDataSet(SqlClientDB.DataBase.ERP, "dbo.GetFreeBuyInfo", param);
                List<BaseRate> lst = customerdt.Tables[0].ToList<BaseRate>();
                List<LadderExchangeRate> lladderexrate = new List<LadderExchangeRate>();
                if (customerdt.Tables[1].Rows.Count > 0)
                {
                    var jstr = customerdt.Tables[1].Rows[0][0].ToString();
                    // An empty JSON cell means no ladder rates.
                    lladderexrate = string.IsNullOrEmpty(jstr) ? new List<LadderExchangeRate>() : JsonConvert.DeserializeObject<List<LadderExchangeRate>>(jstr);
                }

                if (customerdt.Tables[2].Rows.Count > 0)
                {
                    // The coin freight is handed to SumAmount at the end and must parse as a
                    // decimal.
                    coinfreight = decimal.Parse(customerdt.Tables[2].Rows[0][0].ToString());
                }

                // goodsamount is the CnPrice total converted at the rate in force before any rule
                // below changes it, and every MinimumCharge check uses it.
                decimal rmbgoodsamount = sqlOrderItemEntities.Sum(p => p.Quantity * p.CnPrice);
                decimal goodsamount = AmountCurrencyConvert.UnitPrice(rmbgoodsamount * order.ExchangeRate, order.CustomerCurrencyCode);
                //检查或修改汇率及采购费
                decimal? purchaseFees = null;
                //检查或修改采购费
                decimal? plastpacingFees = null;
                // A rule applies when goodsamount reaches its MinimumCharge: type 4 sets the
                // purchase fee rate and marks FreeBuy, type 5 replaces the exchange rate, and any
                // other type sets the packing rate. A later matching row overwrites an earlier one
                // of the same kind.
                foreach (var brate in lst)
                {
                    //免采购费直接赋值给订单
                    if (brate.TypeId == 4 && goodsamount >= brate.MinimumCharge)
                    {
                        order.DiscountType = "FreeBuy";
                        purchaseFees = brate.Rate;
                    }
                    //修改汇率
                    else if (brate.TypeId == 5 && goodsamount >= brate.MinimumCharge)
                    {
                        order.ExchangeRate = brate.Rate;
                    }
                    else
                    {
                        if (goodsamount >= brate.MinimumCharge)
                        {
                            plastpacingFees = brate.Rate;
                        }
                    }
                    
                }

                //检查采购费
                purchaseFees = purchaseFees ?? GetPurchaseFees(order);


                //梯度汇率
                if (lladderexrate.Count > 0)
                {
                    // A ladder whose range holds the CnPrice total overrides both the base rate
                    // and any type 5 rate; ranges exclude their minimum and include their maximum,
                    // e.g. 100 falls in (50,100], not (100,200].
                    LadderExchangeRate currentladderexrate =
                        lladderexrate.FirstOrDefault(
                            p => p.MinRMBAmount < rmbgoodsamount && p.MaxRMBAmount >= rmbgoodsamount);
                    if (currentladderexrate != null)
                    {
                        order.ExchangeRate = currentladderexrate.RMB2USDRate;
                    }
                }
                // Prices are rebuilt from CnPrice at the final rate, and each item's purchase
                // service fee is its line total times the fee rate, e.g. price 2 × qty 3 × 0.05 =
                // 0.30 before UnitGoodsPrice.
                sqlOrderItemEntities.ForEach(p =>
                {
                    p.Price = AmountCurrencyConvert.UnitGoodsPrice(p.CnPrice * order.ExchangeRate,
                        order.CustomerCurrencyCode);//单项商品金额
                    decimal PurchaseServiceTotal = p.Price * p.Quantity; //单项商品总金额
                    p.PurchaseServiceFees = AmountCurrencyConvert.UnitGoodsPrice(PurchaseServiceTotal * purchaseFees.Value, order.CustomerCurrencyCode);
                    p.SystemAuditOn = DateTime.Now;
                    p.OrderItemsAuditTypeId = 1;
                });
                var tamount = sqlOrderItemEntities.Sum(p => p.Quantity * p.Price);
                // A matched packing rate adds fee type 17 to the order, charged on the repriced
                // goods total.
                if (plastpacingFees.HasValue)
                {
                    order.AddFinanceFees(17, AmountCurrencyConvert.UnitGoodsPrice(tamount * plastpacingFees.Value, order.CustomerCurrencyCode));
                }
                order.OrderAuditById = MellatecContext.Current.User.UserId;
                order.OrderAuditByName = MellatecContext.Current.User.NativeName;
                order.OrderAuditOn = DateTime.Now;
                // A null message records an audit with no preview error.
                order.AddAuditTrace(null);
            }
            else
            {
                order.AddAuditTrace(aucerr);
            }
            // Every item gets fee type 1, plus fee type 3 when it carries a purchase service fee,
            // and is only now added to the order, so the final price is what gets stored.
            sqlOrderItemEntities.ForEach(p =>
            {
                p.AddFinanceFees(1, p.Quantity, p.Price, p.CnPrice, order.CustomerCurrencyCode);
                if (p.PurchaseServiceFees > 0)
                {
                    p.AddFinanceFees(3, 1, p.PurchaseServiceFees, null, order.CustomerCurrencyCode);
                }
                order.AddItems(p);
            });

            // Each shop's freight is added both as the CnPrice value and converted at the final
            // rate.
            auditShops.ForEach(p =>
            {
                order.AddShop(p.CnPrice, AmountCurrencyConvert.UnitGoodsPrice(p.CnPrice * order.ExchangeRate, order.CustomerCurrencyCode), p.ShopId);
            });
            // Coin freight stays null unless the group was fully audited and table 2 had a row.
            order.SumAmount(coinfreight);
            return order;
        }

        /// <summary>
        /// 获取采购费
        /// </summary>
        /// <returns></returns>
        private decimal GetPurchaseFees(SqlOrderEntity order)
        {
            decimal PurchaseFees = 0;

            // The default rate is the customer rank's OutShopRate.
            PurchaseFees = Kernel.GetService<IBasicService>().GetCustomerRankFee(order.CustomerId).OutShopRate;


            // DiscountPurchaseFee is begin,end,rate[,sources[,websites]]; inside the window the
            // rate replaces the default unless the order's source or website appears in the
            // dash-separated exclusion lists. E.g. with 5-10 as sources, an order with source 5
            // keeps its rank rate.
            string _discountPurchaseFees = System.Configuration.ConfigurationManager.AppSettings["DiscountPurchaseFee"];
            if (string.IsNullOrEmpty(_discountPurchaseFees))
            {
                return PurchaseFees;
            }
            var discountArr = _discountPurchaseFees.Split(',');
            // Fewer than three fields disables the discount entirely.
            if (discountArr.Count() < 3)
            {
                return PurchaseFees;
            }
            DateTime beginDate = DateTime.Parse(discountArr[0]);
            DateTime endDate = DateTime.Parse(discountArr[1]);
            if (DateTime.Now < beginDate || DateTime.Now > endDate)
            {
                return PurchaseFees;
            }
            // The source exclusion list is read whenever a fourth field exists.
            if (discountArr.Count() >= 4)
            {
                var sourceArr = discountArr[3].Split('-').ToList();
                if (sourceArr.Contains(order.CustomerOrderSourceId.ToString()))
                {
                    return PurchaseFees;
                }
            }
            // The website exclusion list only counts when exactly five fields are given.
            if (discountArr.Count() == 5)
            {
                var webSite = discountArr[4].Split('-').ToList();
                if (webSite.Contains(order.WebsiteId.ToString()))
                {
                    return PurchaseFees;
                }
            }
            // The discount rate must parse as a decimal.
            return decimal.Parse(discountArr[2]);
        }

        /// <summary>
        /// 创建零食吧/生活折扣站的外卖订单
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public CustomerOrderAddResponse CreateTakeawayOrder(Mellatec.Api.Request.Orders.CreateTakeawayOrderRequest value)
        {
            var response = new CustomerOrderAddResponse();
            if (!string.IsNullOrEmpty(value.Remark) && value.Remark.Length > 500)
            {
                throw new MellatecException(300, 255, 6, value.Language, "Remark", "500");
            }
            //校验订单明细
            if (value.OrderItems.Count == 0)
            {
                throw new MellatecException(300, 77, 20, value.Language);
            }

            // Delivery needs an address id; self pickup instead needs a mobile, a receiver name
            // and a pickup time.
            if (!value.IsSelf && string.IsNullOrEmpty(value.AddressId))
            {
                throw new MellatecException(300, 77, 6, value.Language);
            }

            if (value.IsSelf)
            {
                if (string.IsNullOrEmpty(value.Mobile) || string.IsNullOrEmpty(value.ReceiverName))
                {
                    throw new MellatecException(300, 77, 8, value.Language);
                }
            }

            if (value.IsSelf)
            {
                if (!value.TakeDeliveryOn.HasValue)
                {
                    throw new MellatecException(300, 101, 12, value.Language);
                }

            }
            // The procedure receives the order lines as a table-valued parameter built by
            // GetDataTableForSql.
            var loginsqlparams = new[]
           {
                new SqlParameter("@CustomerId", _cId),
                new SqlParameter("@AddressId", value.AddressId),
                new SqlParameter("@ShopId", value.ShopId),
                new SqlParameter("@IsSelf", value.IsSelf),
                new SqlParameter("@PaymentType", value.PaymentType),
                new SqlParameter("@udt_TakeawayOrderItemInfo", SqlDbType.Structured) { Value = GetDataTableForSql(value.OrderItems) }
            };
            var drds = SqlClientDB.GetDataSet(SqlClientDB.DataBase.OrderDB, "[dbo].[GetCreateTakeawayOrderMustInfo]", loginsqlparams);

            // Table 0 carries a status code in its first column as well as the customer columns;
            // any code not listed continues.
            var status = DataTypeHelper.GetByte(drds.Tables[0].Rows[0][0]);
            if (status == 50)
            {
                throw new MellatecException(100, 101, 9, value.Language, drds.Tables[0].Rows[0][1].ToString());
            }
            if (status == 1)
            {
                throw new MellatecException(300, 101, 13, value.Language); //点餐人数不能为空
            }
            if (status == 2)
            {
                throw new MellatecException(100, 101, 27, value.Language); //此门店无法配送
            }
            if (status == 3)
            {
                throw new MellatecException(100, 101, 28, value.Language); //请到店自取或选择门店进行外卖配送

            }

            // Table 1 is the receive address; a value of 2 in its first column is reported as a
            // closed shop before the row is mapped.
            if (drds.Tables[1].Rows.Count == 0)
            {
                throw new MellatecException("Data not exist");//未查询到外卖店铺信息
            }

            if (DataTypeHelper.GetByte(drds.Tables[1].Rows[0][0]) == 2)
            {
                throw new MellatecException("The shop is closed");//门店关闭
            }

            var customer = drds.Tables[0].ToEntity<Mellatec.Data.SqlClient.Customer>();
            var recAddres = drds.Tables[1].ToEntity<CustomerReceiveAddress>();
            if (customer.IsLock)
            {
                throw new MellatecException(100, 152, 11, value.Language, customer.CustomerName);
            }
            // Any row in table 5 lists products or SKUs that cannot be ordered; the response
            // returns them with an error code instead of throwing, and no order is built.
            var unOrderItemTable = drds.Tables[5];


            if (unOrderItemTable.Rows.Count > 0)
            {
                List<UnOrderItem> uItem = new List<UnOrderItem>();
                foreach (DataRow item in unOrderItemTable.Rows)
                {
                    UnOrderItem unItem = new UnOrderItem();
                    unItem.ProductId = item["ProductId"].ToString();
                    unItem.SkuId = item["ProductSkuId"].ToString();

                    uItem.Add(unItem);
                }
                response.UnOrderItems = uItem;
                response.ErrCode = "400.101.11";
                return response;
            }

            #region 优惠信息
            List<GetReductionAvailable> platformreduction = new List<GetReductionAvailable>();
            List<GetReductionAvailable> shopreduction = new List<GetReductionAvailable>();
            List<AvailableCoupon> platformcoupons = new List<AvailableCoupon>();
            List<AvailableCoupon> shopcoupons = new List<AvailableCoupon>();
            List<string> stackids = new List<string>();
            // Reductions and coupons are split by ShopId: shop-level ones are sent to the seller
            // service, while platform-level ones with ShopId 0 are spread over item prices here.
            if (value.TemplateIds != null && value.TemplateIds.Count > 0)
            {
                var all = CouponManager.GetReductions(value.OrderItems, _cId, value.TemplateIds, value.Language);
                shopreduction = all.Where(p => p.ShopId > 0).ToList();
                platformreduction = all.Where(p => p.ShopId == 0).ToList();
            }

            if (value.CouponIds != null && value.CouponIds.Count > 0)
            {
                var all = CouponManager.GetCoupons(value.OrderItems, _cId, value.Language, value.CouponIds);
                shopcoupons = all.Where(p => p.ShopId > 0).ToList();
                platformcoupons = all.Where(p => p.ShopId == 0).ToList();
            }

            // When both platform kinds are used, each needs stacking types; every reduction must
            // list a type equal to every coupon's type id, and every coupon a type equal to every
            // reduction's type id.
            if (platformreduction.Count > 0 && platformcoupons.Count > 0)
            {
                //校验订单可用可叠加优惠券
                if (platformreduction.Any(p => p.StackingTypes == null))
                {
                    throw new MellatecException(100, 101, 23, value.Language);
                }
                if (platformcoupons.Any(p => p.StackingTypes == null))
                {
                    throw new MellatecException(100, 101, 23, value.Language);//不能叠加
                }
                if (!platformreduction.All(p => p.StackingTypes.Any(ss => platformcoupons.All(oc => oc.CouponTypeId.ToString() == ss))) || !platformcoupons.All(p => p.StackingTypes.Any(ss => platformreduction.All(pc => pc.CouponsTypeId.ToString() == ss))))
                {
                    throw new MellatecException(100, 101, 24, value.Language); //不在优惠活动范围内
                }
            }
            #endregion
            // Table 2 holds the distance sent as ActualDistance, table 3 the website id, and table
            // 4 the order number prefix and the delivery type.
            decimal dr = DataTypeHelper.GetDecimal(drds.Tables[2].Rows[0][0]); //下单坐标
            int websiteid = DataTypeHelper.GetInt(drds.Tables[3].Rows[0][0]); //网站站点
            var orderPrefix = drds.Tables[4].Rows[0][0].ToString(); //外卖订单前缀
            var byteDeliveryType = DataTypeHelper.GetByte(drds.Tables[4].Rows[0][1].ToString()); //配送类型 1:美团，2:D速递
            decimal exchangeRate = Kernel.GetService<IBasicService>().GetExchangeRate(customer.CustomerId, customer.FrontWebsiteId).Rate;

            CreateOrderInput orderinput = new CreateOrderInput();
            // NativeLogisticsCompanyId is 10 for self pickup and 16 otherwise; the address's
            // province, city and district ids must be set, since Value is read. An empty address
            // mobile or receiver name falls back to the request's value.
            SqlOrderEntity order = new SqlOrderEntity(
                customer.FrontWebsiteId,
                customer.CustomerId,
                customer.CustomerCode,
                customer.CustomerName,
                value.Remark,
                customer.SalesId,
                customer.SalesName,
                value.IsSelf ? 10 : 16,
                customer.DefaultCurrencyCode,
                _userIp,
                websiteid,
                _orderChannel, true, 1, null,
                customer.Country,
                recAddres.Region,
                recAddres.RegionId,
                recAddres.Province,
                recAddres.ProvinceId.Value,
                recAddres.City,
                recAddres.CityId.Value,
                recAddres.DistrictName
                , recAddres.DistrictId.Value,
                recAddres.Address,
                recAddres.AddressId,
                string.IsNullOrEmpty(recAddres.Mobile) ? value.Mobile : recAddres.Mobile,
                "",
                recAddres.Postalcode,
                string.IsNullOrEmpty(recAddres.ReceiverName) ? value.ReceiverName : recAddres.ReceiverName,
                value.PaymentType,
                MellatecContext.Current.User.UserId,
                MellatecContext.Current.User.NativeName,
                3, null,
                exchangeRate,
                Guid.NewGuid().ToString(), 50);

            // The order number is the prefix from table 4, then the country and a generated
            // number.
            order.SetOrderNo(orderPrefix + order.Country + OrderNoFactory.GetOrderNo((int)order.CustomerId));

            orderinput.ShopId = value.ShopId;
            orderinput.CustomerId = order.CustomerId;
            orderinput.CustomerName = order.CustomerName;
            orderinput.CustomerRemark = order.CustomerRemark;
            orderinput.OrderNo = order.OrderNo;
            orderinput.CityId = order.CityId.ToString();
            orderinput.ReceiverAddress = order.CityName + order.DistrictName + order.Address;
            orderinput.ReceiverName = order.ReceiverName;
            orderinput.Mobile = order.Mobile;
            orderinput.WebsiteId = order.WebsiteId;
            orderinput.DefaultCurrencyCode = order.CustomerCurrencyCode;
            orderinput.DeliveryType = byteDeliveryType;
            orderinput.TakeDeliveryOn = value.TakeDeliveryOn;
            orderinput.PaymentTypeId = order.PaymentTypeId;
            orderinput.ActualDistance = dr;//计算得出
            orderinput.IsSelf = value.IsSelf;//是否到店自取
            orderinput.ShortageOperationTypeId = value.ShortageOperationTypeId;//门店缺货操作类型
            orderinput.CustomerLat = DataTypeHelper.GetDecimal(recAddres.LatSize);
            orderinput.CustomerLng = DataTypeHelper.GetDecimal(recAddres.LngSize);
            orderinput.Items = new List<CreateOrderItem>();
            orderinput.CouponIds = shopcoupons.Select(x => long.Parse(x.CouponId)).ToList();//优惠券信息
            orderinput.MarketingCouponTemplatesIdList = shopreduction.Select(o => o.TemplateId).ToList();//满减活动信息

            // Payment type 2 gives item status 5; any other type gives 3.
            var status1 = order.PaymentTypeId == 2 ? (byte)5 : (byte)3;

            Shop shop = null;
            // Quantities are summed per product and SKU, so a minimum purchase is checked across
            // repeated lines, e.g. two lines of 2 and 3 meet a minimum of 4.
            var aagroup = value.OrderItems
                .GroupBy(x => new { x.ProductId, x.SkuId })
                .Select(g => new { g.Key.ProductId, g.Key.SkuId, TotalQty = g.Sum(x => DataTypeHelper.GetInt(x.Qty)) })
                .ToList();
            foreach (TakeawayOrderItem item in value.OrderItems)
            {
                CreateOrderItem createOrderItem = new CreateOrderItem();
                // A missing or shelved cached product stops the order.
                var detailitem = _centerCacheService.GetObject<GoodsSearchItem>($"ProductsDetail:{item.ProductId}");

                if (detailitem == null || (detailitem != null && detailitem.IsShelves == true))
                {
                    throw new MellatecException(300, 62, 1, value.Language);
                }

                var qty = DataTypeHelper.GetInt(item.Qty);

                if (qty == 0)
                {
                    throw new MellatecException(300, 77, 32, value.Language, detailitem.GoodsName);
                }

                if (string.IsNullOrEmpty(item.SkuId) && detailitem.SkuMap.Count > 0)
                {
                    throw new MellatecException(100, 255, 88, value.Language);
                }

                long? skuidlong = null; //初始是null

                string skuTitle = null;
                string skuEnTitle = null;
                string skuCnTitle = null;

                // Discount price wins over price; using any discount price adds stacking tag 8,
                // which is checked against the platform discounts after all lines.
                decimal goodsprice;
                if (!string.IsNullOrEmpty(detailitem.DiscountPrice))
                {
                    goodsprice = decimal.Parse(detailitem.DiscountPrice);
                    if (!stackids.Contains("8"))
                    {
                        stackids.Add("8");
                    }
                }
                else
                {
                    goodsprice = decimal.Parse(detailitem.Price);
                }

                if (!string.IsNullOrEmpty(item.SkuId) && item.SkuId != "0")
                {
                    var sitem = detailitem.SkuMap.FirstOrDefault(p => p.OutSkuId == item.SkuId);
                    if (sitem == null)
                    {
                        throw new MellatecException(300, 62, 1, value.Language, detailitem.GoodsName + item.SkuTitle);
                    }
                    var group = aagroup.First(x => x.ProductId == item.ProductId && x.SkuId == item.SkuId);
                    if (sitem.InitialPurchaseQuantity > 0 && group.TotalQty < sitem.InitialPurchaseQuantity)
                    {
                        throw new MellatecException(300, 101, 26, value.Language, detailitem.GoodsName + item.SkuTitle, sitem.InitialPurchaseQuantity);
                    }
                    if (!string.IsNullOrEmpty(sitem.DiscountPrice))
                    {
                        goodsprice = decimal.Parse(sitem.DiscountPrice);
                        if (!stackids.Contains("8"))
                        {
                            stackids.Add("8");
                        }
                    }
                    else
                    {
                        goodsprice = decimal.Parse(sitem.Price);
                    }
                    skuidlong = DataTypeHelper.GetLong(item.SkuId, 0).Value;
                    skuTitle = sitem.Title;
                    skuEnTitle = sitem.EnTitle;
                    skuCnTitle = sitem.CnTitle;
                }
                else
                {
                    var group = aagroup.First(x => x.ProductId == item.ProductId);
                    if (detailitem.InitialPurchaseQuantity > 0 && group.TotalQty < detailitem.InitialPurchaseQuantity)
                    {
                        throw new MellatecException(300, 101, 26, value.Language, detailitem.GoodsName, detailitem.InitialPurchaseQuantity);
                    }
                }


                // The shop is resolved once, from the first line's shop name and the product's
                // mall, and every item of the order is put under that shop.
                if (shop == null)
                {
                    List<Shop> lshops = new List<Shop> { new Shop { ShopName = item.ShopName, Mall = new Mall { MallId = DataTypeHelper.GetInt(detailitem.MallId) } } };
                    _devshops = Kernel.GetService<IShopService>().BulkGetShops(lshops);
                    shop = _devshops.First();
                }

                // CnPrice is price divided by the exchange rate through UnitPrice; without a SKU
                // the SKU fields stay null and skuidlong.ToString() yields an empty string.
                var itemEntity = new SqlOrderItemEntity(
                    detailitem.Url,
                    item.ImgUrl,
                    detailitem.GoodsName,
                    detailitem.ProductNameCN,
                    detailitem.ProductNameEN,
                    qty,
                    goodsprice,
                    AmountCurrencyConvert.UnitPrice((goodsprice / order.ExchangeRate), order.CustomerCurrencyCode),
                    null, null, null,
                    detailitem.OutID,
                    null, skuidlong.ToString(),
                    skuTitle,
                    skuEnTitle,
                    skuCnTitle,
                    shop.ShopId,
                    shop.ShopName,
                    DataTypeHelper.GetInt(detailitem.MallId), "0",
                    status1, false,
                    order.CreateById,
                    order.CreateByName,
                    null);
                #region add fav
                // Each chosen note option must exist in the cached product notes; its price is
                // added to the item and sent to the seller.
                if (item.NotesItems != null)
                {
                    createOrderItem.CreateProductlibraryNotesItems=new List<CreateOrderItemsForProductlibraryNotesItems>();
                    foreach (var nitem in item.NotesItems)
                    {
                        if (detailitem.ProductlibraryNotes == null)
                        {
                            throw new MellatecException(300, 62, 1, value.Language);
                        }

                        var notelist = detailitem.ProductlibraryNotes.FirstOrDefault(p => p.Id == nitem.NoteId.ToString());
                        if (notelist == null)
                        {
                            throw new MellatecException(300, 62, 1, value.Language);
                        }

                        var noteitem = notelist.ProductlibraryNotesItems.FirstOrDefault(p => p.Id == nitem.ItemId.ToString());
                        if (noteitem == null)
                        {
                            throw new MellatecException(300, 62, 1, value.Language);
                        }
                        itemEntity.AddNotes(nitem.NoteId, nitem.ItemId, noteitem.OptionName, noteitem.Price, order.CustomerCurrencyCode);
                        createOrderItem.CreateProductlibraryNotesItems.Add(new CreateOrderItemsForProductlibraryNotesItems
                        {
                            ProductlibraryNotesItemsBindProductId=nitem.ItemId,
                            OptionName=noteitem.OptionName,
                            Price=noteitem.Price,
                        });
                    }
                }
                #endregion
                #region 满减
                // Items on full-reduction templates add stacking tag 9. When template details
                // exist for this SKU, the one with the highest DiscountPrice sets a new price and
                // CnPrice, and its ProductStock must cover the quantity.
                if (item.MarketingCouponTemplates != null)
                {
                    if (!stackids.Contains("9"))
                    {
                        stackids.Add("9");
                    }
                    createOrderItem.CreateOrderItemsFromMarketingCouponTemplates=new List<OrderItem2MarketingCouponTemplate>();
                    item.MarketingCouponTemplates.ForEach(x =>//订单对应满减信息
                    {
                        createOrderItem.CreateOrderItemsFromMarketingCouponTemplates.Add(
                            new OrderItem2MarketingCouponTemplate
                            {
                                MarketingCouponTemplatesId=x.MarketingCouponTemplateId
                            }
                        );
                    });
                    long skuId=0;
                    // An empty or non-numeric SKU id leaves skuId 0, so only template details for
                    // SKU 0 match.
                    long.TryParse(itemEntity.OutSkuId, out skuId);
                    var discoutdetail = detailitem.ListMarketingCouponTemplatesProducts
                        .Where(p => item.MarketingCouponTemplates.Any(m => m.MarketingCouponTemplateId == p.MarketingCouponTemplatesId))
                        .SelectMany(p => p.ListMarketingCouponTemplatesProductsDetail)
                        .Where(m => m.ProductSkuId == skuId); //所有商品详情
                    if (discoutdetail.Count() > 0)
                    {
                        var discountsitem =
                            discoutdetail
                            .Where(p => p.ProductSkuId == skuId) //当前sku
                            .OrderByDescending(p => p.DiscountPrice).First(); //折扣
                        if (itemEntity.Quantity > discountsitem.ProductStock)
                        {
                            throw new MellatecException(300, 101, 31, value.Language, itemEntity.GoodsName);
                        }
                        //新添加的优惠价
                        itemEntity.NeedPrice = itemEntity.Price =
                            goodsprice =
                                discountsitem.DiscountPrice;
                        itemEntity.CnPrice =
                            AmountCurrencyConvert.UnitPrice((goodsprice / order.ExchangeRate),
                                order.CustomerCurrencyCode);
                    }
                }
                #endregion
                // Fee type 1 is recorded after any template price change, so it uses the final
                // line price.
                itemEntity.AddFinanceFees(1, itemEntity.Quantity, itemEntity.Price, itemEntity.CnPrice, order.CustomerCurrencyCode);

                order.AddItems(itemEntity);
                // OutId must parse as a long for the seller item.
                createOrderItem.ProductId = long.Parse(itemEntity.OutId);
                createOrderItem.ProductName = itemEntity.GoodsName;
                createOrderItem.ProductImgUrl = itemEntity.GoodsImgURL;
                createOrderItem.Price = goodsprice;
                // The item's unique id ties the preview's items back to this order item.
                createOrderItem.OutItemId = itemEntity.UniqueId;
                createOrderItem.Quantity = itemEntity.Quantity;
                createOrderItem.OutItemId = itemEntity.UniqueId;
                createOrderItem.SkuTitle = skuTitle;
                createOrderItem.ProductSkuId = skuidlong;

                orderinput.Items.Add(createOrderItem);
            }
            //组合优惠检查

            if (stackids.Count > 0)//是否优惠
            {
                // With platform discounts present, at least one tag used by the items must appear
                // in their stacking types; reductions and coupons raise different errors.
                if (platformreduction.Count>0&& !stackids.Any(p => platformreduction.Any(s => s.StackingTypes != null && s.StackingTypes.Contains(p))))
                {
                    throw new MellatecException(100, 101, 23, value.Language);//不能叠加
                }
                if (platformcoupons.Count > 0 && !stackids.Any(p => platformcoupons.Any(s => s.StackingTypes != null && s.StackingTypes.Contains(p))))
                {
                    throw new MellatecException(100, 101, 24, value.Language); //不在优惠活动范围内
                }
            }
            #region 创建订单转化为购物车底层创建订单

            byte pf;
            // The seller preview returns priced items, freight, VAT and meal box fee; a null
            // answer returns a failure response and nothing is saved.
            var answerorder = SellerHttpUtils.PreviewShopOrder(orderinput).Result;
            if (answerorder == null)
            {
                return ApiUtils.FollowException<CustomerOrderAddResponse>(new Exception("订单创建失败"));
            }
            var pmsource = answerorder.ShopTypeId;
            // ShopTypeId 2 and 3 map to sources 50 and 55; anything else maps to 65.
            switch (pmsource)
            {
                case 2:
                    pf = 50;
                    break;
                case 3:
                    pf = 55;
                    break;
                default:
                    pf = 65;
                    break;
            }

            order.CustomerOrderSourceId = pf;

            // tamount starts from the preview's TotalPayment and drops by each platform discount
            // below.
            var tamount = answerorder.TotalPayment;
            answerorder.Items.ForEach(x =>
            {
                var item =
                    order.Items.First(
                        p => p.UniqueId == x.OutItemId);
                // Each preview item overwrites the matching order item's price, and a
                // DiscountPrice is subtracted as an amount, e.g. 10 − 2 = 8; CnPrice follows as
                // price ÷ rate, or 0 for a zero price.
                item.Price = x.Price;
                if (x.DiscountPrice.HasValue)
                {
                    item.Price = x.Price - x.DiscountPrice.Value;
                }

                item.CnPrice =
                    item.Price == 0
                        ? 0
                        : AmountCurrencyConvert.UnitPrice(
                            (item.Price / order.ExchangeRate),
                            order.CustomerCurrencyCode);
            });

            decimal exchange = 0;


            //按比例降满减信息-商城
            if (platformreduction.Count>0)
            {
                // Each reduction is spread by share = price × qty ÷ total; the per-unit cut is
                // amount × share ÷ qty kept to two decimals through GetInt, and the price never
                // goes below 0. E.g. 10 off items of 30 and 20 gives cuts 6 and 4, so prices 24
                // and 16; what the cuts miss builds up in exchange.
                platformreduction.ForEach(x =>
                {
                    var ramount = x.DiscountAmount;
                    var rexchange = x.DiscountAmount;
                    SqlOrder2DiscountsEntity odiscount = new SqlOrder2DiscountsEntity(ramount,
                            x.TemplateId.ToString(),
                            x.CouponsTypeId, null);
                    //所有商品总价格
                    var allitemprice = order.Items.Sum(p => p.Price * p.Quantity);
                    var nsqllist = order.Items.ToList();
                    nsqllist.ForEach(s =>
                    {
                        //单个商品总价格占比
                        decimal itemf = s.Price * s.Quantity / allitemprice;
                        //单个商品总价格满减金额计算，保留两位小数
                        decimal itemramount = DataTypeHelper.GetInt(ramount * itemf / s.Quantity * 100) / 100M;
                        //单个商品总价格满减折扣之后的金额
                        decimal olditemprice = s.Price - itemramount > 0
                            ? s.Price - itemramount
                            : 0;
                        s.AddDiscount(odiscount.Id, s.Price, olditemprice);
                        s.Price = olditemprice;
                        rexchange -= itemramount * s.Quantity;
                    });

                    order.AddOrderDiscount(odiscount);
                    // tamount drops by the full discount amount, whatever the per-item cuts added
                    // up to.
                    tamount -= ramount;
                    if (rexchange > 0)
                    {
                        exchange += rexchange;
                    } //不区分，单个都是RMB，可以直接差价计算
                });
            }

            //按比例降优惠券信息-商城
            if (platformcoupons.Count>0)
            {
                // Coupons use the same spreading with the per-unit cut passed through UnitPrice; a
                // zero goods total skips the coupon entirely, so it is neither recorded nor
                // deducted.
                platformcoupons.ForEach(x =>
                {
                    var ramount = x.FavPrice;
                    var rexchange = x.FavPrice;
                    //所有商品总价格
                    var allitemprice = order.Items.Sum(p => p.Price * p.Quantity);
                    if (allitemprice == 0)
                    {
                        return;
                    }
                    SqlOrder2DiscountsEntity odiscount = new SqlOrder2DiscountsEntity(ramount,
                             x.CouponId,
                             x.CouponTypeId, null);
                    var nsqllist = order.Items.ToList();
                    nsqllist.ForEach(s =>
                    {
                        //单个商品总价格占比
                        var itemf = s.Price * s.Quantity / allitemprice;
                        //单个商品总价格满减金额计算
                        decimal itemramount =
                            AmountCurrencyConvert.UnitPrice(ramount * itemf / s.Quantity,
                                order.CustomerCurrencyCode);
                        //单个商品总价格满减折扣之后的金额
                        decimal olditemprice = s.Price - itemramount > 0
                           ? s.Price - itemramount
                           : 0;
                        s.AddDiscount(odiscount.Id, s.Price, olditemprice);
                        s.Price = olditemprice;
                        rexchange -= itemramount * s.Quantity;
                    });

                    long cid = long.Parse(x.CouponId);
                    order.AddOrderDiscount(odiscount);
                    order.AddCoupon(cid, 20);
                    tamount -= ramount;
                    if (rexchange > 0)
                    {
                        exchange += rexchange;
                    } //不区分，单个都是RMB，可以直接差价计算
                });
            }
            // The order total is the discounted payment floored at 0 plus freight, shop VAT (0
            // when absent) and meal box fee, e.g. 20 + 2 + 1 + 0.5 = 23.5.
            decimal allordertotal = (tamount < 0 ? 0 : tamount) + answerorder.Freight+(answerorder.ShopVATAmount.HasValue?answerorder.ShopVATAmount.Value:0) + answerorder.ProductsMealBoxFee;

            decimal sorderTotalAmountFreight = answerorder.Freight > 0
                    ? answerorder.Freight / order.ExchangeRate
                    : 0;
            decimal sorderTotalAmountFreight1 = answerorder.Freight;
            // Freight is recorded on the shop as freight ÷ rate and as returned.
            order.AddShop(sorderTotalAmountFreight, sorderTotalAmountFreight1, shop.ShopId);
            order.TotalPayment = AmountCurrencyConvert.UnitPrice(tamount, order.CustomerCurrencyCode);
            order.TotalPaymentCurrencyCode = order.CustomerCurrencyCode;
            order.TotalAmount = AmountCurrencyConvert.UnitPrice(allordertotal, order.CustomerCurrencyCode);
            order.TotalAmountCurrencyCode = order.CustomerCurrencyCode;
            order.OrderAuditById = MellatecContext.Current.User.UserId;
            order.OrderAuditByName = MellatecContext.Current.User.NativeName;
            order.OrderAuditOn = DateTime.Now;

            // VAT above zero becomes fee type 32, the meal box fee becomes type 38, and the
            // uncovered discount remainder becomes type 20.
            if (answerorder.ShopVATAmount.HasValue)
            {
                if (answerorder.ShopVATAmount.Value > 0)
                {
                    order.AddFinanceFees(32, answerorder.ShopVATAmount.Value);
                }
            }
            //加上餐盒费
            if (answerorder.ProductsMealBoxFee > 0)
            {
                order.AddFinanceFees(38, answerorder.ProductsMealBoxFee);
            }
            if (exchange > 0)
            {
                order.AddFinanceFees(20, exchange);
            }
            // Saves the order and then creates it at the seller inside one scope; a null creation
            // result disposes the scope without Complete, so the save is not committed, and a
            // failure response is returned.
            using (TransactionScope trs = new TransactionScope())
            {
                SqlOrderMapper.Save(order);
                var res = SellerHttpUtils.CreateShopOrder(orderinput);
                if (res == null || res.Result == null)
                {
                    trs.Dispose();
                    return ApiUtils.FollowException<CustomerOrderAddResponse>(new Exception("订单创建失败"));
                }
                trs.Complete();
            }

            #endregion

            response.CanPayOrderNos = new List<string>() { order.OrderNo };
            response.CustomerOrder = new Mellatec.Api.Domain.CustomerOrder
            {
                OrderNo = order.OrderNo,
                TotalAmount = order.TotalAmount,
                UniqueId = order.UniqueId
            };

            return response;
        }

        /// <summary>
        /// 转换为SqlParameter类型参数
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        private System.Data.DataTable GetDataTableForSql(List<TakeawayOrderItem> items)
        {
            // Columns are filled by position as ProductId, ProductSkuId, PurchasNum for the
            // procedure's table type, and an empty SKU becomes 0.
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("ProductId");
            dt.Columns.Add("ProductSkuId");
            dt.Columns.Add("PurchasNum");
            items.ForEach(x =>
            {
                dt.Rows.Add(new object[] { x.ProductId, string.IsNullOrEmpty(x.SkuId) ? "0" : x.SkuId, x.Qty });
            });
            return dt;
        }

        /// <summary>
        /// 汇总计算积分抵扣
        /// 在各子订单按比例分摊抵扣后，再进行订单汇总
        /// </summary>
        /// <param name="value">请求参数</param>
        /// <param name="orders">已生成的代购子订单实体</param>
        /// <param name="language">语言</param>
        /// <param name="customerCode">客户编号</param>
        private void ApplyPromoCreditDeduction(CreateOrderRequest value, List<SqlOrderEntity> orders, string language, string customerCode)
        {
            // Returns without change when there are no points, no customer code, a non-positive
            // count, no payable orders or no positive goods total.
            if (!value.Points.HasValue || string.IsNullOrWhiteSpace(customerCode))
                return;

            int totalPoints = value.Points.Value;
            if (totalPoints <= 0)
                return;

            // Only status 3 orders take part in the deduction.
            var validOrders = orders.Where(p => p.Status == 3).ToList();
            if (validOrders.Count == 0)
                return;

            // 计算所有有效订单的商品总额 (USD)
            decimal totalGoodsAmount = validOrders.Sum(o => o.GoodsAmount);
            if (totalGoodsAmount <= 0)
                return;

            // One wallet manager serves both the overall limit check and the per-order deductions.
            var walletManage = new RewardWalletManage();

            // 使用钱包的最大允许比例（通过积分金额计算占比）
            int maxAllowedPoints = walletManage.GetMaxDeductionAmount(customerCode, totalGoodsAmount) * 100;
            // The wallet maximum for the whole goods total is scaled to points at 100 per unit,
            // e.g. a maximum of 5 allows 500 points; more points than that raise an exception
            // before anything is deducted.
            if (totalPoints > maxAllowedPoints)
            {
                throw new MellatecException(100, 101, 24, language);
            }

            // The request's OutId, or a fresh id, links all points discount rows created by this
            // request.
            string discountExternalId = !string.IsNullOrWhiteSpace(value.OutId)
                ? value.OutId
                : Guid.NewGuid().ToString("N");

            int remainingPoints = totalPoints;
            // Points are split by goods share and floored, and the last order takes the remainder
            // so the parts add up, e.g. 1000 points over goods of 30 and 70 gives 300 and 700.
            for (int i = 0; i < validOrders.Count; i++)
            {
                var order = validOrders[i];
                int pointsForOrder;

                if (i == validOrders.Count - 1)
                {
                    pointsForOrder = remainingPoints;
                }
                else
                {
                    pointsForOrder = (int)Math.Floor(totalPoints * (order.GoodsAmount / totalGoodsAmount));
                    remainingPoints -= pointsForOrder;
                }

                if (pointsForOrder <= 0) continue;

                // Points convert to an amount at 100 per unit, e.g. 300 points give 3; an order
                // whose share converts to zero is skipped.
                decimal deductionUSD = AmountCurrencyConvert.UnitPrice(pointsForOrder / 100, order.CustomerCurrencyCode);
                if (deductionUSD <= 0) continue;

                // 扣减钱包积分
                int actualDeductionPoints = pointsForOrder / 100;
                if (actualDeductionPoints > 0)
                {
                    // Each order's deduction is checked again against the wallet maximum for that
                    // order's goods and then charged to the wallet with the order number.
                    int walletMaxAllowed = walletManage.GetMaxDeductionAmount(customerCode, order.GoodsAmount);
                    if (actualDeductionPoints > walletMaxAllowed)
                    {
                        throw new MellatecException(100, 101, 24, language);
                    }
                    walletManage.ApplyOrderDeduction(customerCode, order.OrderNo, order.GoodsAmount, actualDeductionPoints);
                }

                // 添加积分优惠主行
                var orderDiscount = new SqlOrder2DiscountsEntity(
                    deductionUSD,
                    discountExternalId,
                    1, // 1 代表积分
                    "积分：" + pointsForOrder.ToString()
                );

                // 按商品金额比例分摊
                decimal allItemPrice = order.Items.Sum(p => p.Price * p.Quantity);
                // The deduction is spread by line-total share: the per-unit cut is amount × share
                // ÷ qty through UnitPrice, the price never goes below 0, and each item records its
                // price before and after.
                if (allItemPrice > 0)
                {
                    order.Items.ForEach(item =>
                    {
                        decimal itemShare = item.Price * item.Quantity / allItemPrice;
                        decimal itemDeduction = AmountCurrencyConvert.UnitPrice(
                            deductionUSD * itemShare / item.Quantity,
                            order.CustomerCurrencyCode);

                        decimal newPrice = item.Price - itemDeduction > 0 ? item.Price - itemDeduction : 0;

                        item.AddDiscount(orderDiscount.Id, item.Price, newPrice);
                        item.Price = newPrice;
                    });
                }

                order.AddOrderDiscount(orderDiscount);

                // 更新总额根据子项总和，确保数据正确
                order.GoodsAmount = order.Items.Sum(p => p.Price * p.Quantity);
                // GoodsAmount is rebuilt from the new item prices, while payment and total drop by
                // the deduction and never go below 0.
                order.TotalPayment = Math.Max(0, order.TotalPayment - deductionUSD);
                order.TotalAmount = Math.Max(0, order.TotalAmount - deductionUSD);
            }
        }

        #region 徒步租车

        /// <summary>
        /// Shop and mall key that AgentOrderHandle uses to group items for previews. Equality
        /// covers CnPrice, ShopId and MallId, so Distinct merges duplicates while CnPrice is still
        /// 0, and CnPrice later carries the previewed freight.
        /// </summary>
        public class AuditShop
        {
            public decimal CnPrice { get; set; }
            public long ShopId { get; set; }
            public string MallId { get; set; }

            public override bool Equals(object obj)
            {
                // Only objects of exactly the same runtime type can be equal.
                if (obj == null || GetType() != obj.GetType()) return false;
                var other = (AuditShop)obj;
                return CnPrice == other.CnPrice && ShopId == other.ShopId && MallId == other.MallId;
            }

            public override int GetHashCode()
            {
                // Combines the same three fields as Equals, so equal objects get equal hashes, as
                // Distinct needs.
                int hash = 17;
                hash = hash * 23 + CnPrice.GetHashCode();
                hash = hash * 23 + ShopId.GetHashCode();
                hash = hash * 23 + (MallId != null ? MallId.GetHashCode() : 0);
                return hash;
            }
        }
        /// <summary>
        /// 创建租车订单
        /// </summary>
        /// <param name="value">请求参数</param>
        /// <returns>订单创建响应</returns>
        public CustomerOrderAddResponse CreateCarRentalOrder(CreateCarRentalOrderRequest value)
        {
            var response = new CustomerOrderAddResponse();

            // 参数验证
            if (!string.IsNullOrEmpty(value.Remark) && value.Remark.Length > 500)
            {
                throw new MellatecException(300, 255, 6, value.Language, "Remark", "500");
            }

            // Every read and write of this order goes through one context, which is disposed at
            // the end.
            using (Mellatec.Data.SqlClient.ErpEntities entities = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // 获取客户信息
                var customer = entities.Customers.Where(x => x.CustomerId == value.CustomerId).FirstOrDefault();

                // The customer is read by the request's CustomerId, not by the constructor's
                // customer id.
                if (customer == null)
                {
                    throw new MellatecException($"未找到客户信息！");
                }


                // 获取装货收货地址
                var Shippingreceiveaddress = entities.CustomerReceiveAddresses.Where(x => x.AddressId == value.ShippingAddressId).FirstOrDefault();
                // Shipping and receiving addresses are loaded by id and must both exist; their
                // LatSize and LngSize must parse as decimals for the fee and for the message.
                if (Shippingreceiveaddress == null)
                {
                    throw new MellatecException($"装货地址不允许为空！");
                }
                // 获取收货地址
                var Receivingreceiveaddress = entities.CustomerReceiveAddresses.Where(x => x.AddressId == value.ReceivingAddressId).FirstOrDefault();
                if (Receivingreceiveaddress == null)
                {
                    throw new MellatecException($"卸货地址不允许为空！");
                }

                // 验证车辆型号参数
                if (value.VehicleModelId == Guid.Empty)
                {
                    // An empty vehicle model id is refused before the database is queried.
                    throw new MellatecException($"车辆型号不允许为空！");
                }

                // 获取车辆型号配置（IsSupportCrossProvince + DailyRentPrice）
                var vmSql = @"
                    SELECT TOP 1 IsSupportCrossProvince, DailyRentPrice
                    FROM PelbeRex_DistributionCentre.dbo.VehicleModels
                    WHERE Id = @VehicleModelId";
                var vmParams = new[] {
                    new SqlParameter("@VehicleModelId", value.VehicleModelId)
                };
                var gcdate = SqlClientDB.GetData(vmSql, SqlClientDB.DataBase.OrderDB, vmParams);
                if (gcdate == null || gcdate.Rows.Count == 0)
                    throw new MellatecException("车辆型号不存在！");

                // Area type 2 needs a model that supports crossing provinces, and rental type 2
                // needs a positive daily price; the fee then covers the route from shipping point
                // through via points to receiving point.
                bool isSupportCrossProvince = DataTypeHelper.GetBool(gcdate.Rows[0]["IsSupportCrossProvince"]);
                decimal? dailyRentPrice = DataTypeHelper.GetDecimalNull(gcdate.Rows[0]["DailyRentPrice"]);

                // 跨省权限验证
                if (value.CarRentalAreaType == 2 && !isSupportCrossProvince)
                {
                    throw new MellatecException($"该车型不支持跨省租车！");
                }

                // 日租验证
                if (value.RentalType == 2)
                {
                    if (!dailyRentPrice.HasValue || dailyRentPrice.Value <= 0)
                    {
                        throw new MellatecException($"该车型不支持日租！");
                    }
                }

                //Google计算方式
                decimal fee = GetCarRentalOrderFee(
                    value.VehicleModelId,
                    value.RentalType,
                    decimal.Parse(Shippingreceiveaddress.LatSize),
                    decimal.Parse(Shippingreceiveaddress.LngSize),
                    decimal.Parse(Receivingreceiveaddress.LatSize),
                    decimal.Parse(Receivingreceiveaddress.LngSize),
                    value.ViaPoints, out var DistanceKm);


                // The rate is stored on the order and sent in the message as USD2KHRRate.
                decimal exchangeRate = Kernel.GetService<Mellatec.Basic.Contracts.IBasicService>().GetExchangeRate(customer.CustomerId, customer.FrontWebsiteId).Rate;

                // 创建客户订单主表
                var customerOrder = new Mellatec.Data.SqlClient.CustomerOrder
                {
                    // 订单基本信息
                    OrderNo = "CAR" + customer.Country + OrderNoFactory.GetOrderNo((int)customer.CustomerId),
                    Status = 0,
                    WebsiteId = customer.FrontWebsiteId,
                    CustomerId = customer.CustomerId,
                    CustomerCode = customer.CustomerCode,
                    CustomerName = customer.CustomerName,
                    CustomerRemark = value.Remark,
                    SalesId = customer.SalesId,
                    SalesName = customer.SalesName,
                    NativeLogisticsCompanyId = 10,
                    CustomerCurrencyCode = customer.DefaultCurrencyCode,
                    TotalPaymentCurrencyCode = customer.DefaultCurrencyCode,
                    TotalAmountCurrencyCode = customer.DefaultCurrencyCode,
                    UserIP = _userIp,
                    WarehouseId = null,
                    OrderChannel = _orderChannel,
                    IsNeedInsurance = value.IsInsurance,
                    TransnationalFreightTypeId = 1,
                    PriorityDeliveringDay = null,
                    Country = customer.Country,

                    // 收货地址信息
                    ReceiverName = Receivingreceiveaddress.ReceiverName,
                    RegionName = Receivingreceiveaddress.District.City.Province.Region.RegionName,
                    RegionId = Receivingreceiveaddress.District.City.Province.RegionId,
                    ProvinceName = Receivingreceiveaddress.District.City.Province.ProvinceName,
                    ProvinceId = Receivingreceiveaddress.District.City.ProvinceId,
                    CityName = Receivingreceiveaddress.District.City.CityName,
                    CityId = Receivingreceiveaddress.District.CityId,
                    DistrictName = Receivingreceiveaddress.DistrictName,
                    DistrictId = Receivingreceiveaddress.DistrictId,
                    Address = Receivingreceiveaddress.Address,
                    AddressId = Receivingreceiveaddress.AddressId,
                    Mobile = Receivingreceiveaddress.Mobile,
                    Postalcode = Receivingreceiveaddress.Postalcode,

                    // 支付信息
                    PaymentTypeId = value.PaymentTypeId,

                    // 操作信息
                    CreateById = MellatecContext.Current.User.UserId,
                    CreateByName = MellatecContext.Current.User.NativeName,
                    CreatedOn = DateTime.Now,
                    ModifiedById = MellatecContext.Current.User.UserId,
                    ModifiedByName = MellatecContext.Current.User.NativeName,
                    ModifiedOn = DateTime.Now,

                    // 租车订单特有字段
                    PurchasingSiteId = 3,
                    LabelMessage = null,
                    ExchangeRate = exchangeRate,
                    OutId = System.Guid.NewGuid().ToString(),
                    CustomerOrderSourceId = 70,
                    TotalAmount = fee,
                    PaidAmount = 0,
                    PaidAmountCurrencyCode = "",
                    TotalPayment = 0,
                    TransnationalFreightDiscount = 0,
                    IsIndependentBill = false,

                };

                // The order starts at status 0 with TotalAmount equal to the fee and nothing paid;
                // its receiver fields follow the receiving address's district, city, province and
                // region navigation properties, which must all be present.
                entities.CustomerOrders.AddObject(customerOrder);
                // Saved first so the generated OrderId is available to the rental detail and
                // via-point rows.
                entities.SaveChanges();

                //新增租车明细
                var customerOrderCarRentalDetail = new Mellatec.Data.SqlClient.CustomerOrderCarRentalDetail
                {
                    UniqueId = System.Guid.NewGuid(),
                    OrderId = customerOrder.OrderId,
                    RentalAreaType = value.CarRentalAreaType,
                    RentalType = value.RentalType,
                    VehicleModelId = value.VehicleModelId,
                    IsIncludeFuel = value.IsIncludeFuel,
                    GoodsCount = value.GoodsCount,
                    GoodsTotalWeight = value.GoodsTotalWeight,
                    CreatedOn = DateTime.UtcNow.AddHours(8)
                };
                entities.CustomerOrderCarRentalDetails.AddObject(customerOrderCarRentalDetail);

                // 创建客户订单明细表（承运过程中各位置）
                var orderViaPoints = new List<OrderViaPointEto>();
                // Via points are stored and sent in SortOrder order, and a missing district id is
                // sent as 0.
                if (value.ViaPoints != null && value.ViaPoints.Count > 0)
                {
                    var orderedPoints = value.ViaPoints.OrderBy(p => p.SortOrder).ToList();

                    foreach (var carRentalViaPoint in orderedPoints)
                    {
                        var addr = new Mellatec.Data.SqlClient.CustomerOrderViaPoint
                        {
                            UniqueId = System.Guid.NewGuid(),
                            OrderId = customerOrder.OrderId,
                            SortOrder = carRentalViaPoint.SortOrder,
                            DistrictId = carRentalViaPoint.DistrictId,
                            Address = carRentalViaPoint.Address,
                            Latitude = carRentalViaPoint.Latitude,
                            Longitude = carRentalViaPoint.Longitude,
                            ContactName = carRentalViaPoint.ContactName,
                            Mobile = carRentalViaPoint.Mobile,
                            CreatedOn = DateTime.UtcNow.AddHours(8)
                        };

                        entities.CustomerOrderViaPoints.AddObject(addr);

                        orderViaPoints.Add(new OrderViaPointEto()
                        {
                            SortOrder = carRentalViaPoint.SortOrder,
                            DistrictId = carRentalViaPoint.DistrictId ?? 0,
                            Address = carRentalViaPoint.Address,
                            Longitude = carRentalViaPoint.Longitude,
                            Latitude = carRentalViaPoint.Latitude,
                            ContactName = carRentalViaPoint.ContactName,
                            Mobile = carRentalViaPoint.Mobile,
                        });
                    }
                }


                // Insurance is priced only when the goods amount is positive and insurance was
                // asked for; the result is added as fee type 5 in the message.
                decimal? insureValue = 0;
                if ((value.GoodAmount??0) > 0 && value.IsInsurance)
                {
                    //计算运输保险费用
                    var transcrearalCategoryId = (byte)5;
                    var transportPackageManage = new TransportPackageManage();
                    insureValue = transportPackageManage.GetTransportPackageFeeAmount(entities, transcrearalCategoryId, value.GoodAmount ?? 0, customer.DefaultCurrencyCode);
                }
                // Persists the rental detail and the via points.
                entities.SaveChanges();

                // 构建响应数据
                var responseOrder = new Mellatec.Api.Domain.CustomerOrder
                {
                    Country = customerOrder.Country,
                    ReceiveInformation = null,
                    ReceiverName = customerOrder.ReceiverName,
                    Customer = null,
                    OrderNo = customerOrder.OrderNo,
                    Status = customerOrder.Status.ToString(),
                    CustomerStatus = "",
                    StatusId = customerOrder.Status,
                    TotalPayment = customerOrder.TotalPayment,
                    TotalPaymentCurrencyCode = customerOrder.TotalPaymentCurrencyCode,
                    TotalPaymentExchangeRate = customerOrder.TotalPaymentExchangeRate,
                    ExchangeRate = customerOrder.ExchangeRate,
                    LabelMessage = customerOrder.LabelMessage,
                    TotalAmount = customerOrder.TotalAmount,
                    TotalAmountCurrencyCode = customerOrder.TotalAmountCurrencyCode,
                    TotalAmountExchangeRate = customerOrder.TotalAmountExchangeRate,
                    PaidAmount = customerOrder.PaidAmount ?? 0,
                    PaidAmountCurrency = customerOrder.PaidAmountCurrencyCode,
                    OrderMemo = customerOrder.CustomerRemark,
                    OutDate = customerOrder.CreatedOn,
                    CustomerOrderId = customerOrder.OrderId,
                    CustomerOrderUniqueId = System.Guid.Parse(customerOrder.OutId),
                    //列表
                    TotalAuditQuantity = 1, // 租车订单按件数1计算
                    ItemsTotalAmount = 0,
                    CustomerOrderNo = customerOrder.OrderNo,
                    CustomerCode = customerOrder.CustomerCode,
                    CustomerId = customerOrder.CustomerId,
                    PaymentType = "",
                    PaymentTypeId = customerOrder.PaymentTypeId
                };

                response.CustomerOrder = responseOrder;

                #region 落地到包裹后发送队列到E速递
                // The message carries the fee as fee type 4, both addresses with coordinates, the
                // vehicle parameters and the via points. PrintCode drops the first two characters
                // of the customer code, so the code needs at least two.
                var expressPackageDTO = new CreateExpressPackageEto
                {
                    CustomerId = customer.CustomerId,
                    OrderNo = customerOrder.OrderNo,
                    OrderTypeId = 4,
                    PaymentTypeId = customerOrder.PaymentTypeId,
                    SerialNo = "0000",//编号
                    OrderTime = customerOrder.CreatedOn,
                    USD2KHRRate = customerOrder.ExchangeRate,
                    OrderAddressEto = new CreateExpressPackageAddressEto()
                    {
                        ShippingName = Shippingreceiveaddress.ReceiverName,
                        ShippingMobile = Shippingreceiveaddress.Mobile,
                        ShippingAddress = Shippingreceiveaddress.Address,
                        ShippingLat = decimal.Parse(Shippingreceiveaddress.LatSize),
                        ShippingLng = decimal.Parse(Shippingreceiveaddress.LngSize),
                        ReceivingName = Receivingreceiveaddress.ReceiverName,
                        ReceivingMobile = Receivingreceiveaddress.Mobile,
                        ReceivingAddress = Receivingreceiveaddress.Address,
                        ReceivingLat = decimal.Parse(Receivingreceiveaddress.LatSize),
                        ReceivingLng = decimal.Parse(Receivingreceiveaddress.LngSize),
                    },
                    OrderFeeEtoList = new List<OrderFeeEto>
                    {
                        new OrderFeeEto
                            {
                                FeeTypeId = 4,   //租车
                                Amount = fee,   //总额
                                PaymentPartyId=1, //客户支付
                            }
                    },
                    TransferInput = new TransferEto
                    {
                        FinanceStatusId = 1,
                        TotalWeight = value.GoodsTotalWeight,
                        Freight = fee,
                        PrintCode = customer.CustomerCode.Substring(2)
                    },
                    //车辆参数
                    RentalAreaType = value.CarRentalAreaType,   //租车范围类型
                    RentalType = value.RentalType,             //租车类型
                    VehicleModelId = value.VehicleModelId,     //车辆型号ID
                    IsIncludeFuel = value.IsIncludeFuel,       //是否包含油费
                    IsInsurance = value.IsInsurance,             // 是否购买运输保险
                    GoodsCount = value.GoodsCount,       // 货物数量
                    GoodsTotalWeight = value.GoodsTotalWeight,//  货物总重量
                    //订单地址
                    ViaPoints = orderViaPoints
                };
                // Insurance only appears in the message when it is positive.
                if (insureValue.HasValue && insureValue.Value > 0)
                {
                    expressPackageDTO.OrderFeeEtoList.Add(new OrderFeeEto
                    {
                        FeeTypeId = 5,
                        Amount = insureValue.Value,   //总额
                        PaymentPartyId = 1, //客户支付
                    });
                }


                //批次
                var mainBatch = System.Configuration.ConfigurationManager.AppSettings["RabbitMQDefaultBatch"] ?? "250519";
                // The routing key ends with the configured batch or a fixed default, so only
                // consumers bound for that batch receive the message; publishing happens after
                // both saves.
                new RabbitProducerBuilder()
                 .SetExchange("Loda.DeliverOrder.Exchange", "direct", false)
                 .SetRoutingKey("DeliverOrder.CreateOrder" + mainBatch)
                 .Build()
                 .PublishMessage(JsonConvert.SerializeObject(expressPackageDTO), 0);
                Mellatec.Trace.ServerSide.Instance.Info($"租车单：{expressPackageDTO.OrderNo}，推送创建订单信息进入队列");
                #endregion
            }

            return response;
        }

        /// <summary>
        /// 获取用车费订单金额
        /// </summary>
        /// <param name="vehicleModelId">车辆型号ID</param>
        /// <param name="rentalType">租车类型（1=次，2=天）</param>
        /// <param name="startLat">起点纬度</param>
        /// <param name="startLng">起点经度</param>
        /// <param name="endLat">终点纬度</param>
        /// <param name="endLng">终点经度</param>
        /// <param name="viaPoints">途径点列表</param>
        /// <returns>预估总费用</returns>
        public decimal GetCarRentalOrderFee(Guid vehicleModelId, byte rentalType, decimal startLat, decimal startLng, decimal endLat, decimal endLng, List<CarRentalViaPoint> viaPoints, out decimal distanceKm)
        {
            // The distance is fetched first, so a directions failure stops pricing before the
            // model is read.
            distanceKm = GetCarRentalNavigationDistance(startLat, startLng, endLat, endLng, viaPoints);

            //获取车型计费参数
            var vmSql = @"
                SELECT TOP 1 StartingPrice, PerKilometerPrice, DailyRentPrice, IsIncludeFuel, FuelConsumption
                FROM PelbeRex_DistributionCentre.dbo.VehicleModels
                WHERE Id = @VehicleModelId";
            var vmParams = new[] {new SqlParameter("@VehicleModelId", vehicleModelId) };
            var vmData = SqlClientDB.GetData(vmSql, SqlClientDB.DataBase.OrderDB, vmParams);

            // A missing model raises here as well as in the caller's check.
            if (vmData == null || vmData.Rows.Count == 0)
                throw new MellatecException("车辆型号不存在！");

            decimal startingPrice = DataTypeHelper.GetDecimal(vmData.Rows[0]["StartingPrice"]);       // 起步价
            decimal perKilometerPrice = DataTypeHelper.GetDecimal(vmData.Rows[0]["PerKilometerPrice"]);   // 公里价
            decimal? dailyRentPrice = DataTypeHelper.GetDecimalNull(vmData.Rows[0]["DailyRentPrice"]);    // 日租价（可为null）
            // The fuel surcharge follows the model's IsIncludeFuel column, not the request; when
            // it is true FuelConsumption must be set, since its Value is read.
            bool isIncludeFuel = DataTypeHelper.GetBoolNull(vmData.Rows[0]["IsIncludeFuel"]) ?? false;          // 车辆型号是否包含油
            decimal? fuelConsumption = DataTypeHelper.GetDecimalNull(vmData.Rows[0]["FuelConsumption"]); // 车辆型号的油耗公里数

            // 日租：使用 DailyRentPrice
            if (rentalType == 2 && dailyRentPrice.HasValue && dailyRentPrice.Value > 0)
            {
                // Daily rent with fuel adds distance ÷ 100 × consumption × 1.5, e.g. 100 + 25 ÷
                // 100 × 8 × 1.5 = 103; without fuel it is the daily price alone.
                return isIncludeFuel
                    ? dailyRentPrice.Value + ((distanceKm / 100) * fuelConsumption.Value * 1.5M)
                    : dailyRentPrice.Value;
            }

            // The per-trip price is start + per-km × distance, plus the same fuel term when
            // included, e.g. 10 + 2 × 25 + 3 = 63.
            return isIncludeFuel
                ? startingPrice + perKilometerPrice * distanceKm + ((distanceKm / 100) * fuelConsumption.Value * 1.5M)
                : startingPrice + perKilometerPrice * distanceKm;
        }

        /// <summary>
        /// 租车订单载货点-导航距离计算
        /// 起点 + 多个途径点 + 终点 的总距离（公里）
        /// </summary>
        /// <param name="startLat">起点纬度</param>
        /// <param name="startLng">起点经度</param>
        /// <param name="endLat">终点纬度</param>
        /// <param name="endLng">终点经度</param>
        /// <param name="viaPoints">途径点列表（按 SortOrder 排序）</param>
        /// <returns>总导航距离（公里）</returns>
        private decimal GetCarRentalNavigationDistance(decimal startLat, decimal startLng, decimal endLat, decimal endLng, List<CarRentalViaPoint> viaPoints)
        {
            // GoogleApiKey must be configured; an empty value throws before any request.
            var key = System.Configuration.ConfigurationManager.AppSettings["GoogleApiKey"];
            if (string.IsNullOrEmpty(key))
                throw new MellatecException("GoogleApiKey 未配置！");

            string origin      = $"{startLat},{startLng}";
            string destination = $"{endLat},{endLng}";
            string waypoints   = "";
            // Via points become a pipe-joined list of lat,lng in SortOrder order; with none, the
            // waypoints parameter is sent empty.
            if (viaPoints != null && viaPoints.Count > 0)
            {
                var ordered = viaPoints.OrderBy(p => p.SortOrder).ToList();
                waypoints = string.Join("|", ordered.Select(p => $"{p.Latitude},{p.Longitude}"));
            }

            // Requests a metric route from origin through the waypoints to the destination from
            // the Google Maps Directions API.
            string url = $"/maps/api/directions/json" +
                         $"?origin={origin}&destination={destination}&waypoints={waypoints}&key={key}&units=metric";

            // The base address comes from GoogleMaps:BaseUrl, falling back to the public maps
            // host.
            var httpClient = new HttpClient() { BaseAddress = new Uri(System.Configuration.ConfigurationManager.AppSettings["GoogleMaps:BaseUrl"] ?? "https://maps.googleapis.com") };
            httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
            // Blocks on both the request and the reading of the body.
            var message = httpClient.GetAsync(url).Result;
            var jObj = message.Content.ReadAsAsync<JObject>().Result;

            string status = (string)jObj["status"];
            // Any status other than OK throws with that status, after logging error_message when
            // it is present.
            if (status != "OK")
            {
                if (jObj["error_message"] != null)
                    Mellatec.Trace.ServerSide.Instance.Error($"googleapis:错误信息: {jObj["error_message"]}");
                throw new MellatecException("googleapis: " + status);
            }

            int totalMeters = 0;
            // Sums the distance of every leg of the first route, e.g. 1200 + 3400 + 800 m = 5.4
            // km.
            foreach (var route in jObj["routes"][0]["legs"])
                totalMeters += (int)route["distance"]["value"];

            return totalMeters / 1000.0M;   // 米 → 公里
        }

        #endregion
    }
}
