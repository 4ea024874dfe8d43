/*
 * Reads stock-out and stock-in orders from the WMS database and maps them into API domain objects
 * for listing, detail views and printing, and writes back package weight, volume and print status.
 * Stock-out results gather weight and volume from the inbound orders linked to them by
 * StockOutOrderId. The print methods first build a detail through the detail readers, then set the
 * order's PrintStatusId to 3 and save. Each method opens and disposes its own Db or ErpEntities
 * context, so no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Api.Domain;
using Mellatec.Server.Services;
using Mellatec.Wms.Contracts;
using Db = Mellatec.Data.SqlClient.Db;
using ErpEntities = Mellatec.Data.SqlClient.ErpEntities;

namespace PelbeRex.Wms.Services
{

    public partial class StorageService: IStorageService
    {

        #region 出入库统计

        /// <summary>
        /// Filters by warehouse and by each optional criterion, newest modification first. A null
        /// or empty parameter disables its filter. Only orders with at least one linked inbound
        /// order are returned.
        /// </summary>
        public List<StockOutOrder> GetStockOutOrdersList (int warehouse_id, DateTime? stock_out_from, DateTime? stock_out_to, string stock_out_no, string customer_code, long? background_user_id, int? box_up_statu_id, int? print_status_id, int? stock_out_mode_id)
        {
            using (Db db=new Db(true))
            {
                // Both date bounds are exclusive, so an order created exactly at stock_out_from or
                // stock_out_to is left out. Each "HasValue ? ... : true" term turns an unset
                // filter into a constant true inside the same query.
                var query=db.StockOutOrders.Where(o=>o.WarehouseId==warehouse_id
                    &&(string.IsNullOrEmpty(stock_out_no) || o.StockOutSerialNo==stock_out_no)
                    &&(string.IsNullOrEmpty(customer_code) || o.CustomerCode==customer_code)
                    &&(stock_out_from.HasValue?o.CreatedOn>stock_out_from:true)
                    &&(stock_out_to.HasValue?o.CreatedOn<stock_out_to:true)
                    &&(background_user_id.HasValue ? o.CreatedById== background_user_id : true)
                    &&(box_up_statu_id.HasValue? o.BoxUpStatuId == box_up_statu_id:true)
                    &&(print_status_id.HasValue? o.PrintStatusId == print_status_id:true)
                    &&(stock_out_mode_id.HasValue ? o.StockOutModeId == stock_out_mode_id : true)
                ).OrderByDescending(o=>o.ModifiedOn);

                var list=new List<StockOutOrder>();
                // One further query runs for each stock-out order to fetch its linked inbound
                // orders, so cost grows with the number of rows matched.
                foreach(var item in query)
                {

                    var stockInList=db.StockInOrders.Where(p=>p.StockOutOrderId.HasValue && p.StockOutOrderId.Value == item.StockOutOrderId).ToList();
                    // Stock-out orders with no linked inbound order are skipped, so the result can
                    // be shorter than the query.
                    if (stockInList.Count>=1)
                    {
                        // Missing values are left out of the sums. Weights 1.5, null and 2.0 give
                        // 3.5, and all null gives 0.
                        var weight=stockInList.Where(o=>o.Weight.HasValue).Sum(o=>o.Weight.Value);
                        var volume=stockInList.Where(o=>o.Volume.HasValue).Sum(o=>o.Volume.Value);

                        var wareHouseName=stockInList.First().StorageLocation.StorageFloor.StorageAisle.StorageZone.Storage.Warehouse.WareHouseName;

                        // Warehouse1 is read only when TargetWarehouseId is set. Otherwise the
                        // target warehouse name is an empty string.
                        var stockInOrder=new StockOutOrder
                        {
                            OrderNo=item.StockOutSerialNo,
                            CreatedOn=item.CreatedOn,
                            BoxUpStatus=item.BoxUpStatu.CnName,
                            CustomerCode=item.CustomerCode,
                            CurrentWareHouseName=item.Warehouse.WareHouseName,
                            TargetWareHouseName=item.TargetWarehouseId.HasValue?item.Warehouse1.WareHouseName:string.Empty,
                            Weight=weight,
                            Volume=volume,
                            DistrictName=item.District.CnName,
                            Address=item.Address,
                            PostalCode=item.Postalcode,
                            ReceiverName=item.ReceiverName,
                            Mobile=item.Mobile,
                            Phone=item.Phone,

                            UniqueId=item.UniqueId,
                            CreatedById=item.CreatedById,
                            CreatedByName=item.CreatedByName,
                            ModifiedById=item.ModifiedById,
                            ModifiedByName=item.ModifiedByName,
                            ModifiedOn=item.ModifiedOn
                        };

                        list.Add(stockInOrder);

                    }
                }

                return list;
            }
        }


        #endregion

        /// <summary>
        /// Loads one inbound order by serial number, with StockOutStatu eagerly loaded, and copies
        /// its header and its detail lines. Callers must pass a serial number that exists, because
        /// the fields below are read from the match directly.
        /// </summary>
        public Mellatec.Api.Domain.StockInOrder GetStockInOrderDetail(string stock_in_no)
        {
            using (var db=new ErpEntities())
            {
                var detail= db.StockInOrders.Include("StockOutStatu").FirstOrDefault(o=>o.StockInSerialNo==stock_in_no);

                // A missing capacity, quantity, weight or volume becomes 0, and Box stays null
                // without a BoxId. Convert.ToDateTime turns a null StockOutOn into
                // DateTime.MinValue.
                var so=new Mellatec.Api.Domain.StockInOrder
                {
                    OrderNo=detail.StockInSerialNo,
                    CreatedOn=detail.CreatedOn,
                    StockInByName=detail.CreatedByName,
                    ExpressOrder=detail.ExpressOrderId,
                    Location=detail.StorageLocation.LocationName,
                    CustomerCode=detail.CustomerCode,
                    CustomerOrderNo=detail.CustomerOrderNo,
                    TotalCapacity=detail.TotalCapacity.HasValue ? Convert.ToInt32(detail.TotalCapacity) : 0,
                    TotalQuantity=detail.TotalQuantity.HasValue ? Convert.ToInt32(detail.TotalQuantity) : 0,
                    StockOutStatus=detail.StockOutStatu.CnName,
                    PurchaseCsName=detail.PurchaseCsName,
                    Weight=detail.Weight.HasValue ? Convert.ToDecimal(detail.Weight) : 0,
                    Volume=detail.Volume.HasValue ? Convert.ToDecimal(detail.Volume) : 0,
                    Box=detail.BoxId.HasValue ? detail.StockOutBox.BoxSerialNo : null,
                    StockOutOn =Convert.ToDateTime(detail.StockOutOn),
                    StockOutByName=detail.StockOutByName,
                    PrintStatusId=detail.PrintStatusId
                };

                // Lines are matched on the inbound order's key. Each line reads its parent's
                // serial number back through the StockInOrder navigation.
                var items= db.StockInOrderDetails.Where(a=>a.StockInOrderId==detail.StockInOrderId);

                var itemsList=new List<Mellatec.Api.Domain.StockInOrderItem>();
                foreach(var item in items)
                {
                    var siItem= new Mellatec.Api.Domain.StockInOrderItem
                    {
                        StockInOrder=item.StockInOrder.StockInSerialNo,
                        GoodName=item.GoodName,
                        Quantity=item.Quantity,
                        CreatedOn=item.CreatedOn
                    };

                  
                    itemsList.Add(siItem);
                }

                // An order with no detail lines gets an empty list, not null.
                so.StokcInOrderItems=itemsList;

                return so;
            }
        }

        /// <summary>
        /// Builds the full stock-out view: header, address, customer billing flag, summed weight
        /// and volume, a box count from accessorial services, and one item per linked inbound
        /// order. It throws when no inbound order is linked, or when no customer with
        /// DeletionStateCode 0 has the order's CustomerCode. The unique id must match an existing
        /// stock-out order.
        /// </summary>
        public StockOutOrder GetStockOutOrderDetail(Guid stock_out_unique_id)
        {
            using (var db=new Db(true))
            {
                //获取出库单
                var detail= db.StockOutOrders.FirstOrDefault(o=>o.UniqueId==stock_out_unique_id);

                //获取出库单关联入库单
                var stockInOrders= db.StockInOrders.Where(p => p.StockOutOrderId.HasValue && p.StockOutOrderId.Value == detail.StockOutOrderId).ToList();

                //第一步：验证 出库单关联入库单
                if (stockInOrders.Count < 1)
                {
                    throw new Exception("出库单异常：" + detail.StockOutSerialNo + "没有关联任何入库单。");
                }

                //第2步： 检查 出库单关联会员信息
                var currentClient=db.Customers.FirstOrDefault(p => p.CustomerCode == detail.CustomerCode && p.DeletionStateCode == 0);
                if (currentClient == null)
                {
                    throw new Exception("没有找到匹配的会员信息，请重新检索");
                }

                //第3步：获取关联入库单重量，体积
                decimal weight = stockInOrders.Where(o => o.Weight.HasValue).Sum(o => o.Weight.Value);
                decimal volume = stockInOrders.Where(o => o.Volume.HasValue).Sum(o => o.Volume.Value);

                //处理拆包数量
                //1 获取所有关联入库单的客户单号（去重复）
                var orderNoList = stockInOrders.Select(a => a.CustomerOrderNo).Distinct().ToList();

                // boxCount adds up the Quantity of every CustomerOrderItem2AccessorialService row
                // with AccessorialServiceId 2 whose customer order's OrderNo is in the distinct
                // list. For example, if two inbound orders share customer order A and a third has
                // B, and A has service rows of 2 and 1 while B has none, the result is 3. The
                // Distinct call keeps A from being counted twice.
                int boxCount = 0;
                // The count check only guards the loop, since an empty list already leaves
                // boxCount at 0.
                if (orderNoList.Count() > 0)
                {
                    foreach (var orderNo in orderNoList)
                    {
                        //获取该客户单号包含的拆包服务数量
                        var itemAccessorialList =
                            (from a in db.CustomerOrderItem2AccessorialService
                             join b in db.CustomerOrders on a.OrderId equals b.OrderId
                             where a.AccessorialServiceId == 2 && b.OrderNo == orderNo
                             select a
                                ).ToList();

                        if (itemAccessorialList.Count() > 0)
                        {
                            boxCount = boxCount + itemAccessorialList.Sum(p => p.Quantity);
                        }
                    }
                }

                // TotalQuantity counts a missing value on a linked inbound order as zero.
                // Address joins country, region, province, city, district and
                // street with no separators between them.
                var so = new StockOutOrder
                {
                    UniqueId=detail.UniqueId,
                    OrderNo=detail.StockOutSerialNo,
                    CreatedOn=detail.CreatedOn,
                    CreatedByName=detail.CreatedByName,
                    BoxUpStatus=detail.BoxUpStatu.CnName,
                    CustomerCode=detail.CustomerCode,
                    Weight=weight,
                    Volume=volume,
                    TotalQuantity=detail.StockInOrders.Sum(p => p.TotalQuantity.GetValueOrDefault()),
                    CurrentWareHouseName=detail.Warehouse.WareHouseName,
                    TargetWareHouseName=detail.TargetWarehouseId.HasValue ? detail.Warehouse1.WareHouseName : string.Empty,
                    Address=detail.District.City.Province.Region.Country.CountryName + detail.District.City.Province.Region.RegionName + detail.District.City.Province.ProvinceName + detail.District.City.CityName + detail.District.DistrictName + detail.Address,
                    PostalCode=detail.Postalcode,
                    ReceiverName=detail.ReceiverName,
                    Mobile=detail.Mobile,
                    Phone=detail.Phone,
                    DistrictName=detail.District.CnName,
                    BoxCount=boxCount,
                    IsIndependentBill=currentClient.IsIndependentBill.HasValue?currentClient.IsIndependentBill:false,
                };

                //根据出库单Id获取关联的入库单信息

                var items= db.StockInOrders.Include("ExpressOrder.StockInMode").Include("StorageLocation").Where(a=>a.StockOutOrderId==detail.StockOutOrderId);

                var itemsList=new List<Mellatec.Api.Domain.StockOutOrderItem>();
                // Reads the linked inbound orders again, with ExpressOrder.StockInMode and
                // StorageLocation included, and builds one StockOutOrderItem per order. The set is
                // the same as stockInOrders above.
                foreach(var item in items)
                {
                    // Convert.ToInt32 turns a null TotalQuantity into 0.
                    var quantity=Convert.ToInt32(item.TotalQuantity);
                    // Unlike the stock-in detail, a missing box gives an empty string here rather
                    // than null.
                    var boxSerialno=item.BoxId.HasValue ? item.StockOutBox.BoxSerialNo : "";

                    var sdItem = new Mellatec.Api.Domain.StockOutOrderItem
                    {
                        StockOutOrderNo=item.StockOutOrder.StockOutSerialNo,
                        StockInSerialNo=item.StockInSerialNo,
                        TotalQuantity=quantity,
                        CustomerCode=item.CustomerCode,
                        BoxSerialNo=boxSerialno,
                        Location=item.StorageLocation.LocationName
                    };
                    sdItem.CreatedOn=item.CreatedOn;
                    sdItem.CreatedByName=item.CreatedByName;
                    sdItem.CustomerOrderNo=item.CustomerOrderNo;
                    sdItem.ExpressNo=item.ExpressOrder.ExpressNo;
                    sdItem.PurchaseOrderNo=item.PurchaseOrderNo;
                    sdItem.CreatedById=item.CreatedById;
                    sdItem.ModifiedById=item.ModifiedById;
                    sdItem.ModifiedByName=item.ModifiedByName;
                    sdItem.ModifiedOn=item.ModifiedOn;
                    sdItem.UniqueId=item.UniqueId;
                    sdItem.Commodity=item.ExpressOrder.Commodity;
                    // Each linked inbound order must have an ExpressOrder with a StockInMode,
                    // because both are read without checks.
                    sdItem.StockInMode=item.ExpressOrder.StockInMode.CnName;

                    itemsList.Add(sdItem);
                }
                so.StockOutOrderItems=itemsList;

                return so;
            }
        }


        /// <summary>
        /// Copies weight and volume onto the ExpressOrder whose ExpressOrderId equals PackageId. It
        /// stamps the current MellatecContext user as modifier and returns whether SaveChanges
        /// reported any affected row. It throws when no package matches.
        /// </summary>
        public bool UpdatePackageDigitalInfo(Mellatec.Api.Domain.Package package)
        {
            using (var db=new ErpEntities())
            {
                var order= db.ExpressOrders.FirstOrDefault(o=>o.ExpressOrderId==package.PackageId);
                if (order == null)
                {
                    throw new Exception("包裹列表中不存在此包裹信息，请输入正确的包裹号");
                }
                order.Weight=package.Weight;
                order.Volume=package.Volume;
                // ModifiedOn is UTC shifted by a fixed 8 hours, with no daylight-saving
                // adjustment.
                order.ModifiedOn=DateTime.UtcNow.AddHours(8);
                order.ModifiedById=MellatecContext.Current.User.UserId;
                order.ModifiedByName=MellatecContext.Current.User.NativeName;
                var re= db.SaveChanges();
                if (re > 0)
                {
                    return true;
                }
                return false;

            }
        }


        /// <summary>
        /// The detail is built first and only then is the stored PrintStatusId set to 3. The
        /// returned object therefore carries the print status read before this update.
        /// </summary>
        public StockInOrder GetStockInOrderForPrint(string stock_order_no)
        {
            var detail = GetStockInOrderDetail(stock_order_no);

            using (var db=new ErpEntities())
            {
                // First would throw if nothing matched, but the detail call above has already
                // required the serial number to exist.
                db.StockInOrders.First(o=>o.StockInSerialNo==stock_order_no).PrintStatusId=3;
                db.SaveChanges();
            }

            return detail;
        }

        /// <summary>
        /// The detail is built before the mode check, so a missing link or customer fails here
        /// first. With is_normal true the order must have StockOutModeId 1, and with false it must
        /// have 5. A mismatch throws with the order's mode name and leaves the print status
        /// unchanged.
        /// </summary>
        public StockOutOrder GetStockOutOrderForPrint(Guid stock_out_unique_id, bool is_normal)
        {

            var detail = GetStockOutOrderDetail(stock_out_unique_id);

            // The status update runs in a separate context from the one used for the detail, and
            // SaveChanges commits it after the mode check passes.
            using (var db=new Db())
            {
                var order= db.StockOutOrders.FirstOrDefault(o=>o.UniqueId==stock_out_unique_id);
                if (order == null)
                {
                    throw new Exception("出库单不存在，请重新检索");
                }

                if (is_normal)
                {
                    if (order.StockOutModeId != 1)
                    {
                        throw new Exception("出库单：" + order.StockOutSerialNo + "，出库模式为：" + order.StockOutMode.CnName);
                    }
                }
                else
                {
                    if (order.StockOutModeId != 5)
                    {
                        throw new Exception("出库单：" + order.StockOutSerialNo + "，出库模式为:" + order.StockOutMode.CnName);
                    }
                }

                order.PrintStatusId=3;
                db.SaveChanges();
            }

            return detail;
        }

        /// <summary>
        /// Works like GetStockOutOrderForPrint with is_normal false, except that the order's
        /// existence is checked before the detail is built. The mode-5 check comes after the
        /// detail, and the status update shares this method's context.
        /// </summary>
        public StockOutOrder GetStockOutOrderForPrintAbnormal(Guid unique_id)
        {
            using (var db=new Db())
            {
                var order= db.StockOutOrders.FirstOrDefault(o=>o.UniqueId==unique_id);
                if (order == null)
                {
                    throw new Exception("出库单不存在，请重新检索");
                }

                var detail=GetStockOutOrderDetail(unique_id);

                if (order.StockOutModeId != 5)
                {
                    throw new Exception("出库单：" + order.StockOutSerialNo + "，出库模式为:" + order.StockOutMode.CnName);
                }
                //更新状态
                order.PrintStatusId=3;
                db.SaveChanges();


                return detail;
            }




        }


        /// <summary>
        /// Sets PrintStatusId on every ExpressOrder whose id is in package_ids. Ids with no
        /// matching row are ignored, and a duplicate id updates its row once. An empty array
        /// matches nothing, so SaveChanges returns 0 and the method returns false.
        /// </summary>
        public bool UpdatePackagePrintStatus(long[] package_ids, int print_status_id)
        {
            using (var db=new ErpEntities())
            {
                var ids=package_ids.ToList();
                db.ExpressOrders.Where(o=>ids.Contains(o.ExpressOrderId)).ToList().ForEach(p=> {
                    // In the default unchecked context the byte cast keeps only the low 8 bits, so
                    // 300 becomes 44.
                    p.PrintStatusId=(byte)print_status_id;
                });
                var re= db.SaveChanges();
                if (re > 0)
                {
                    return true;
                }
                return false;
            }
        }
    }
}
