/*
 * Creates home-delivery orders for a customer's stock-out boxes. CreateTransportPackageByPeiSong
 * checks the customer, the box list and the saved receiving address, then checks each box and
 * sends it down one of two routes: boxes on the grouped route are collected into pending
 * DeliveryOrderDomin groups keyed by warehouse, package type and storage, while every other box
 * gets its own delivery order at once. After the loop, one order is created per group, the
 * matching boxes are linked to it, and their unpaid box freight is summed onto it.
 * CreateDeliverOrder and CreateDeliverOrderDetail only add entities to the shared context, so
 * everything they add is written by the one SaveChanges at the end, and
 * CheckIsDeliveryByWareAndAddress throws when a stored procedure reports the district as not
 * served.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities;
using Mellatec.Utilities.Helpers;
using Newtonsoft.Json;
using Mellatec.Data.Passport.SqlClient;

namespace PelbeRex.OrdersApi.Core
{
    public partial class DeliveryExpressManage
    {
        /// <summary>
        /// 创建配送服务订单
        /// </summary>
        /// <param name="request"></param>
        /// <param name="customer_id"></param>
        /// <returns></returns>
        public TransportPackageAddResponse CreateTransportPackageByPeiSong(CreateDeliveryExpressRequest request, long customer_id)
        {
            // The response is returned with no fields set, so the caller learns of success only
            // from the absence of an exception.
            TransportPackageAddResponse response = new TransportPackageAddResponse();
            try
            {
                // Every lookup and every added entity goes through this one context, so a throw
                // anywhere before the final SaveChanges leaves none of the new orders, links or
                // verification stamps saved.
                using (Db db = new Db(Db.Location.Master))
                {
                    var customer = db.Customers.FirstOrDefault(p => p.CustomerId == customer_id);
                    if (customer == null)
                    {
                        throw new MellatecException(300, 144, 1, request.Language, customer_id);
                    }

                    // A null BoxList fails here with a plain exception, which the outer catch logs
                    // and turns into the generic 177/69 error.
                    if (request.BoxList.Count() == 0)
                    {
                        throw new MellatecException(100, 177, 59, request.Language);
                    }

                    long? districtId = null;
                    string address = string.Empty;
                    string receivername = string.Empty;
                    Guid? uniqueId = null;
                    string mobile = string.Empty;

                    string latSize = string.Empty;
                    string lngSize = string.Empty;

                    string districtname = string.Empty;
                    string cityname = string.Empty;


                    List<DeliveryOrderDomin> orderList = new List<DeliveryOrderDomin>();

                    if (request.AddressId == null)
                    {
                        throw new MellatecException(300, 177, 67, request.Language);
                    }
                    // The lookup also filters by customer, so an address id that belongs to
                    // another customer fails in the same way as one that does not exist.
                    var customerReceive = db.CustomerReceiveAddresses.FirstOrDefault(p => p.AddressId == request.AddressId.Value && p.CustomerId == customer_id);
                    if (customerReceive == null)
                    {
                        throw new MellatecException(300, 177, 67, request.Language);
                    }
                    if (string.IsNullOrEmpty(customerReceive.LatSize) || string.IsNullOrEmpty(customerReceive.LngSize)) {
                        throw new MellatecException(100, 255, 183, request.Language);
                    }
                    if (string.IsNullOrEmpty(customerReceive.Mobile))
                    {
                        throw new MellatecException(100, 255, 209, request.Language);
                    }
                    // districtId is nullable and is later read with .Value, so an address with no
                    // district makes the request fail with the generic error.
                    districtId = customerReceive.DistrictId;
                    address = customerReceive.Address;
                    receivername = customerReceive.ReceiverName;
                    uniqueId = customerReceive.UniqueId;
                    mobile = customerReceive.Mobile;
                    latSize = customerReceive.LatSize;
                    lngSize = customerReceive.LngSize;

                    // City and district names stay empty strings when the address has none, so the
                    // created orders never receive null names.
                    if (!string.IsNullOrEmpty(customerReceive.CityName))
                    {
                        cityname = customerReceive.CityName;
                    }

                    if (!string.IsNullOrEmpty(customerReceive.DistrictName))
                    {
                        districtname = customerReceive.DistrictName;
                    }
                    
                    // The first box fixes the warehouse for the whole request. A box's effective
                    // warehouse is TransferWarehouseId when it is set, and WarehouseId otherwise.
                    int? wareId = null;

                    List<TransportBox> ourBoxList = new List<TransportBox>();

                    foreach (var box in request.BoxList)
                    {
                        // A box must belong to this customer and have no TargetWarehouseId,
                        // otherwise it is reported as not found.
                        var tranBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxId == box.BoxId && p.CustomerCode == customer.CustomerCode && !p.TargetWarehouseId.HasValue);
                        if (tranBox == null)
                        {
                            throw new MellatecException(300, 177, 60, request.Language);
                        }

                        int ware = tranBox.WarehouseId;

                        if (tranBox.TransferWarehouseId != null)
                        {
                            ware = tranBox.TransferWarehouseId.Value;
                        }

                        if (wareId == null)
                        {
                            wareId = ware;
                        }

                        // Example: box A has warehouse 3 and transfer 8, so its warehouse is 8;
                        // box B has warehouse 8 and no transfer, so it passes; box C has warehouse
                        // 3 and no transfer, so it is rejected here as mixed.
                        if (wareId != ware)
                        {
                            throw new Exception("不能混仓发起配送");
                        }

                        // Boxes that are already stocked out are refused. Boxes flagged
                        // IsNeedPayFreight must also have a PayFreightOn date.
                        if (tranBox.StockOutOn != null)
                        {
                            throw new MellatecException(300, 177, 61, request.Language);
                        }
                        if (tranBox.IsNeedPayFreight)
                        {
                            if (tranBox.PayFreightOn == null)
                            {
                                throw new MellatecException(300, 177, 62, request.Language);
                            }
                        }

                        // A box that is still linked to any delivery order whose status is not 20
                        // cannot be put into a second one.
                        var otherTranPackage = db.TransnationalExpressOrderItems.FirstOrDefault(p => p.BoxId ==tranBox.BoxId && p.TransnationalExpressOrder.StatuId != 20);
                        if (otherTranPackage!=null)
                        {
                            throw new MellatecException(300, 177, 63, request.Language);
                        }

                        // The service check uses the box's own WarehouseId, not the effective
                        // warehouse held in wareId.
                        CheckIsDeliveryByWareAndAddress(tranBox.WarehouseId, districtId.Value, request.Language);

                        // The package type is 1 for freight type 1, 10 for freight type 40, and 5
                        // otherwise. The same mapping is repeated when grouped boxes are matched
                        // to orders further down.
                        byte packageTypeId = 5;
                        if (tranBox.CalculateFreightTypeId == 1)  //按体积计费
                        {
                            packageTypeId = 1;
                        }
                        else if (tranBox.CalculateFreightTypeId == 40)  //按面单计费
                        {
                            packageTypeId = 10;                        
                        }

                        // A box with no storage is treated as storage 0, both for grouping and for
                        // matching later.
                        long storage = tranBox.StorageId ?? 0;

                        byte statuId = 10;
                        decimal delivery_cost = 0;
                        bool isNotJKWare = true;
                        bool isNotMailUpdate = false;
                        using (var passportDb = new PassportEntities())
                        {
                            var wareInfo = passportDb.Warehouses.FirstOrDefault(p => p.WarehouseId == wareId);
                            // For warehouse types 1 and 5, the box starts on the direct route
                            // (isNotJKWare false) with volume freight enabled (isNotMailUpdate
                            // true). A district whose CityId differs from the checked id moves it
                            // back to the grouped route, and a missing district leaves it on the
                            // direct route.
                            if (wareInfo.WarehouseTypeId == 1 || wareInfo.WarehouseTypeId == 5)
                            {
                                isNotJKWare = false;
                                isNotMailUpdate = true;

                                var distictIfno = db.Districts.FirstOrDefault(p => p.DistrictId == districtId.Value);
                                if (distictIfno != null)
                                {
                                    if (distictIfno.CityId != 1341162543)   //非厦门市
                                    {
                                        isNotJKWare = true;
                                    }
                                }
                            }                          
                        }

                        //客户无需付配送费，司机端可修改配送类型为邮政报文
                        if (tranBox.ReceivedOn != null)
                        {
                            // This override runs after the warehouse check. Any received box goes
                            // to the grouped route unless it is a spec box, meaning freight type
                            // 20 or an extend row with IsSpecBox.
                            isNotJKWare = true;
                            if (tranBox.CalculateFreightTypeId == 20)
                            {
                                //防拓展箱
                                isNotJKWare = false;
                            }
                            else
                            {
                                var isExpand = db.StockOutBoxExtends.FirstOrDefault(p => p.BoxSerialNo == tranBox.BoxSerialNo && p.IsSpecBox == true);
                                if (isExpand != null)
                                {
                                    //防拓展箱
                                    isNotJKWare = false;
                                }
                            }
                        }

                        if (isNotJKWare)
                        {
                            // The grouped route accepts only received boxes, so an unreceived box
                            // that ended up here from the warehouse rule is rejected.
                            if (tranBox.ReceivedOn == null)
                            {
                                throw new MellatecException(100, 152, 27, request.Language);
                            }
                            //创建普通配送订单
                            ourBoxList.Add(box);
                            // Only one pending group is kept per package type and storage, because
                            // wareId is the same for every box. Example: boxes with (type 5,
                            // storage 0), (type 5, storage 0) and (type 1, storage 7) give two
                            // groups.
                            if (orderList.FirstOrDefault(p => p.WarehouseId == wareId && p.PackageTypeId == packageTypeId && p.StorageId == storage) == null)
                            {
                                DeliveryOrderDomin order = new DeliveryOrderDomin()
                                {
                                    WarehouseId = wareId.Value,
                                    PackageTypeId = packageTypeId,
                                    StorageId = storage
                                };
                                orderList.Add(order);
                            }
                        }
                        else {
                            //堆场单直接创建进口配送订单
                            if (tranBox.ReceivedOn == null)
                            {
                                // A direct-route box that is not yet received gets status 0
                                // instead of the default 10.
                                statuId = 0;
                            }

                            if (isNotMailUpdate) {
                                //防拓展面单
                                var expend = db.StockOutBoxExtends.FirstOrDefault(p => p.BoxSerialNo == tranBox.BoxSerialNo && p.IsSpecBox==true);
                                // Spec boxes are charged their volume times 4.0, converted with
                                // UnitPrice into the customer's currency. For example, a volume of
                                // 2.5 gives 10.0 before conversion.
                                if (expend != null)
                                {
                                    //二次长太重的运费
                                    delivery_cost = (tranBox.AbroadBoxVolume.Value * 4.0m).UnitPrice(customer.DefaultCurrencyCode);
                                }

                                // A positive cost moves a status-10 order to 5. An order at status
                                // 0 keeps status 0 even when it carries a cost.
                                if (delivery_cost > 0 && statuId == 10)
                                {
                                    statuId = 5;
                                }
                            }
                           
                            // Each direct-route box gets its own order with company 4 and
                            // verification flag 1. The flag selects the OrderNoPei sequence and
                            // becomes PickUpTypeId.
                            TransnationalExpressOrder tran = CreateDeliverOrder(db, wareId.Value, customer.CustomerCode, districtId.Value, address, 4, statuId, packageTypeId, latSize, lngSize, uniqueId, cityname, districtname, receivername, mobile, 1, storage, customer.CustomerId, customer.CustomerName, delivery_cost);

                            CreateDeliverOrderDetail(db, tran.TransnationalId, tranBox.BoxId);

                        }

                        // Every accepted box is stamped as verified by the customer, whichever
                        // route it took.
                        tranBox.VerificationById = customer_id;
                        tranBox.VerificationByName = customer.CustomerName;
                        tranBox.VerificationOn = DateTime.Now; 
                    }

                    //进口业务，创建配送订单
                    if (orderList.Count() > 0)
                    {
                        foreach (var order in orderList)
                        {
                            // Grouped orders start at status 10 with no freight passed in. Freight
                            // is added below only if their boxes have unpaid charges.
                            var tran = CreateDeliverOrder(db, order.WarehouseId, customer.CustomerCode, districtId.Value, address, 4, 10, order.PackageTypeId, latSize, lngSize, uniqueId, cityname, districtname, receivername, mobile, 1, order.StorageId, customer.CustomerId, customer.CustomerName, 0);

                            decimal freight = 0;
                            // Every grouped box is checked against every group. Each box is
                            // fetched again with a freight-type filter, so that only boxes of the
                            // matching kind are considered in each branch.
                            foreach (var box in ourBoxList)
                            {
                                if (order.PackageTypeId == 1)
                                {
                                    //按体积计算
                                    var tranBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxId == box.BoxId && p.CalculateFreightTypeId==1);
                                    if (tranBox != null)
                                    {
                                        int wareHouseId = tranBox.WarehouseId;
                                        if (tranBox.TransferWarehouseId != null)
                                        {
                                            wareHouseId = tranBox.TransferWarehouseId.Value;
                                        }
                                        // Volume-charged boxes are matched to the order by
                                        // effective warehouse and storage only.
                                        if (wareHouseId == order.WarehouseId && (tranBox.StorageId ?? 0) == order.StorageId)
                                        {
                                            //计算运费
                                            var freightInfo = db.TransnationalOrder2BoxFreights.FirstOrDefault(p => p.BoxSerialNo == tranBox.BoxSerialNo&&!p.PayFreightOn.HasValue);
                                            if (freightInfo != null)
                                            {
                                                // Only the first unpaid freight row for the box's
                                                // serial number is added to the sum.
                                                freight += freightInfo.Amount;
                                            }

                                            // The storage check above already requires equal
                                            // storage, so one of these two branches always runs
                                            // for a matched box, and the box is linked exactly
                                            // once.
                                            if (order.StorageId == 0)
                                            {
                                                CreateDeliverOrderDetail(db, tran.TransnationalId, tranBox.BoxId);
                                            }
                                            else if (order.StorageId == tranBox.StorageId)
                                            {
                                                CreateDeliverOrderDetail(db, tran.TransnationalId, tranBox.BoxId);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    var tranBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxId == box.BoxId && p.CalculateFreightTypeId != 1);
                                    if (tranBox != null)
                                    {
                                        int wareHouseId = tranBox.WarehouseId;
                                        if (tranBox.TransferWarehouseId != null)
                                        {
                                            wareHouseId = tranBox.TransferWarehouseId.Value;
                                        }
                                        // Non-volume boxes must also map to the order's package
                                        // type: for example, an order with PackageTypeId 10 takes
                                        // only freight-type-40 boxes, and an order with type 5
                                        // takes all the others.
                                        if (wareHouseId == order.WarehouseId && (tranBox.StorageId ?? 0) == order.StorageId && (tranBox.CalculateFreightTypeId == 40 ? 10 : 5) == order.PackageTypeId)
                                        {
                                            //计算运费
                                            var freightInfo = db.TransnationalOrder2BoxFreights.FirstOrDefault(p => p.BoxSerialNo == tranBox.BoxSerialNo && !p.PayFreightOn.HasValue);
                                            if (freightInfo != null)
                                            {
                                                freight += freightInfo.Amount;
                                            }

                                            if (order.StorageId == 0)
                                            {
                                                CreateDeliverOrderDetail(db, tran.TransnationalId, tranBox.BoxId);
                                            }
                                            else if (order.StorageId == tranBox.StorageId)
                                            {
                                                CreateDeliverOrderDetail(db, tran.TransnationalId, tranBox.BoxId);
                                            }
                                        }
                                    }
                                }
                            }

                            // When the summed unpaid freight is positive, it is stored on the
                            // order and the status becomes 5. Otherwise the order stays at 10 with
                            // no freight.
                            if (freight > 0)
                            {
                                tran.ShouldCustomerAbroadFreight = freight;
                                tran.StatuId = 5;
                            }
                        }
                    }
                    // This single save writes all orders, items and box stamps from both routes
                    // together.
                    db.SaveChanges();
                }
                return response;
            }
            catch (MellatecException ex)
            {
                // A MellatecException reaches the caller with its own codes. Any other failure is
                // logged with the customer id and replaced by the 177/69 error.
                throw ex;
            }
            catch (Exception ex)
            {
                Mellatec.Trace.ServerSide.Instance.Info(string.Format("客户：{0} 录入配送服务失败，失败原因：{1}", customer_id, ex.Message), ex);
                throw new MellatecException(300, 177, 69, request.Language);
            }
        }
        /// <summary>
        /// Runs the CheckIsDeliveryByWareAndAddress procedure on Master and reads IsDelivery from
        /// the first row. Only the text "0" is treated as not served and raises 152/22; an empty
        /// result throws instead, and the caller turns that into its generic error.
        /// </summary>
        private void CheckIsDeliveryByWareAndAddress(int ware_id, long district_id, string language)
        {
            System.Data.SqlClient.SqlParameter[] parameter = new
            System.Data.SqlClient.SqlParameter[]
            {    
                new System.Data.SqlClient.SqlParameter("@WarehouseId",ware_id),
                 new System.Data.SqlClient.SqlParameter("@DistrictId",district_id),
                    
          };
            if (DB.GetData(DB.DataBase.Master, "CheckIsDeliveryByWareAndAddress", parameter).Rows[0]["IsDelivery"].ToString() == "0")
            {
                throw new MellatecException(100, 152, 22, language);
            }
        }
        /// <summary>
        /// Builds a new delivery order from the given address, customer and status values and adds
        /// it to the context without saving. The entity is returned so the caller can link items to
        /// its TransnationalId and change its freight and status before SaveChanges.
        /// </summary>
        private TransnationalExpressOrder CreateDeliverOrder(ErpEntities db, int ware_id, string customer_code, long district_id, string address, long company_id, byte statu_id, byte package_type_id, string lat_size, string lng_size, Guid? address_uniqueid_id, string city_name, string district_name, string receiver_name, string mobile, byte verificationFlag, long? customerWareId, long customer_id, string customer_name,decimal? freight = null) 
        {
            TransnationalExpressOrder order = new TransnationalExpressOrder();
            // The id comes from RandomHelper, not from a sequence. Items are linked to this value
            // before anything is saved.
            order.TransnationalId = RandomHelper.GetRandomNumber();
            string prefix = "OrderNoZi";
            // Flag 1 draws the order number from the OrderNoPei sequence; any other flag uses
            // OrderNoZi. The same flag is stored as PickUpTypeId.
            if (verificationFlag == 1)
            {
                prefix = "OrderNoPei";
            }
            order.OrderNo = DB.GetSequenceNo<string>("TransnationalExpressOrders", prefix);
            order.WarehouseId = ware_id;

            order.CustomerCode = customer_code;
            order.DistrictId = district_id;
            order.Address = address;
            order.CompanyId = company_id;
            order.StatuId = statu_id;
            order.PackageTypeId = package_type_id;
            order.LatSize = lat_size;
            order.LngSize = lng_size;
            if (address_uniqueid_id != null)
            {
                order.AddressUniqueId = address_uniqueid_id;

            }
            order.CityName = city_name;
            order.DistrictName = district_name;

            // The express number is simply a copy of the generated order number.
            order.ExpressNo = order.OrderNo;
            order.ReceiverName = receiver_name;
            order.Mobile = mobile;
            order.CreatedOn = DateTime.Now;
            order.CreatedById = customer_id;
            order.CreatedByName = customer_name;
            order.ModifiedOn = DateTime.Now;
            order.ModifiedById = customer_id;
            order.ModifiedByName = customer_name;
            order.DeletionStateCode = 0;
            order.UniqueId = Guid.NewGuid();

            order.IsQuavaTor = false;
            order.PickUpTypeId = verificationFlag;
            order.RandomCode = GetRandomByDevliery();
            order.StorageId = customerWareId;

            // A freight that is null, zero or negative leaves ShouldCustomerAbroadFreight unset,
            // so callers that pass 0 create an order with no freight.
            if (freight != null && freight.Value > 0) {
                order.ShouldCustomerAbroadFreight = freight;
            }

            db.TransnationalExpressOrders.AddObject(order);
            return order;
        }
        /// <summary>
        /// Adds one item linking a box to an order id and returns it. It does not check for an
        /// existing link; callers rely on the earlier open-order check in
        /// CreateTransportPackageByPeiSong.
        /// </summary>
        private TransnationalExpressOrderItem CreateDeliverOrderDetail(ErpEntities db, long ex_id, long box_id)
        {
            TransnationalExpressOrderItem item = new TransnationalExpressOrderItem();
            item.TransnationalId = ex_id;
            item.BoxId = box_id;
            item.DeletionStateCode = 0;
            item.UniqueId = Guid.NewGuid();

            db.TransnationalExpressOrderItems.AddObject(item);
            return item;
        }
    }
}
