/*
 * Links express orders, stock-in orders, stock-out orders and boxes to a customer order, and
 * prices freight for an order. UpdateStockInOrder fills in blank stock-ins for an express order
 * and adds their detail lines. It also sets purchase and customer-order item statuses from a
 * sign-for flag. The two UpdateStockOut methods then copy the order's customer code and address
 * onto the linked stock-out orders and boxes, and onto their counterparts in the target warehouse.
 * The create methods stage rows on the passed ErpEntities context without saving, so the caller
 * must save db; the freight methods look the order up by number and return fixed or stepped
 * amounts.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Cache;
using Mellatec.Data;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Server;
using Mellatec.Server.Services;
using Mellatec.Utilities.Helpers;
using Mellatec.Wms.Contracts;
using StockInOrder = Mellatec.Data.SqlClient.StockInOrder;
using StockOutOrder = Mellatec.Data.SqlClient.StockOutOrder;
using StockOutMode = PelbeRex.Wms.Enums.StockOutMode;
using Company = Mellatec.Data.SqlClient.Company;
using WarehouseEx = Mellatec.Data.SqlClient.Warehouse;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;
using ExpressOrderItemInStockStatus = Mellatec.Api.Enums.ExpressOrderItemStockStatus;
using ExpressOrder2PurchaseListStatus = Mellatec.Api.Enums.ExpressOrderItemStatus;

namespace PelbeRex.Wms.Services
{
    public partial class StorageService : IStorageService
    {
        /// <summary>
        /// Fills each stock-in of the express order whose CustomerCode is still empty with customer
        /// and purchase data, adds one detail line per purchase item, and sets the sign-for status
        /// of each matching purchase item and its customer order item from flag. Stock-ins that
        /// already have a customer code are left untouched but still appear in the returned list.
        /// Nothing is saved here; the changes stay on db until the caller saves.
        /// </summary>
        public List<StockInOrder> UpdateStockInOrder(ErpEntities db
            , long express_order_id, List<PurchaseOrderItem> purchase_item_list
            , string customer_code, string customer_name, string shop_name
            , string order_no, DateTime customer_order_create_on, string purchase_no, DateTime purchase_order_create_no
            , string purchase_cs_name, int flag
            )
        {
            // All stock-ins for the express order, in the order the query returns them; a
            // stock-in's position in this list decides whether it receives quantities.
            List<StockInOrder> stock_ins = db.StockInOrders.Where(p => p.ExpressOrderId == express_order_id).ToList();
            if (stock_ins.Count() > 0)
            {
                for (int i = 0; i < stock_ins.Count(); i++)
                {
                    StockInOrder stock_in = stock_ins[i];
                    // Null entries are passed over, and a stock-in counts as unfilled only while
                    // its CustomerCode is null or empty. A second call after it was filled
                    // therefore does not add its details again, though the index i still counts
                    // the skipped records.
                    if (stock_in != null && string.IsNullOrEmpty(stock_in.CustomerCode))
                    {
                        //1、更新入库单信息
                        stock_in.CustomerCode = customer_code;
                        stock_in.CustomerOrderNo = order_no;
                        stock_in.CustomerOrderCreatedOn = customer_order_create_on;
                        stock_in.PurchaseOrderNo = purchase_no;
                        stock_in.PurchaseOrderCreatedOn = purchase_order_create_no;
                        stock_in.PurchaseCsName = purchase_cs_name;
                        stock_in.ShopName = shop_name;
                        // Only the stock-in at index 0 gets the purchased quantities; every later
                        // one gets a total of zero. For example, with items of 3 and 2 pieces,
                        // index 0 totals 5 and index 1 totals 0.
                        stock_in.TotalQuantity = purchase_item_list.Sum(p => { return i == 0 ? p.PurchaseQuantity : 0; });

                        //2、写入入库单的产品信息
                        foreach (var item in purchase_item_list)
                        {
                            // The detail's Quantity follows the same index rule as TotalQuantity,
                            // so later stock-ins get zero-quantity lines for every item. Creation
                            // and modification times are UTC shifted forward eight hours, as in
                            // every create method here.
                            StockInOrderDetail detail = new StockInOrderDetail
                            {
                                StockInOrderId = stock_in.StockInOrderId
                            ,
                                PurchaseItemId = item.PurchaseItemId
                            ,
                                GoodId = item.GoodId
                            ,
                                GoodName = item.GoodName
                            ,
                                Quantity = i == 0 ? item.PurchaseQuantity : 0,
                                CreatedOn = DateTime.UtcNow.AddHours(8)
                            ,
                                CreatedById = MellatecContext.Current.User.UserId
                            ,
                                CreatedByName = MellatecContext.Current.User.NativeName
                            ,
                                ModifiedById = MellatecContext.Current.User.UserId
                            ,
                                ModifiedByName = MellatecContext.Current.User.NativeName
                            ,
                                ModifiedOn = DateTime.UtcNow.AddHours(8)
                            ,
                                DeletionStateCode = 0
                            ,
                                UniqueId = Guid.NewGuid()
                            };
                            db.StockInOrderDetails.AddObject(detail);
                            // The purchase item is read from the context so that its status and
                            // its customer order item's status can be set; if no row matches, the
                            // detail is still added and no status changes.
                            PurchaseItem pitem = db.PurchaseItems.FirstOrDefault(p => p.PurchaseItemId == item.PurchaseItemId);
                            if (pitem != null)
                            {
                                var citem = pitem.CustomerOrderItem;
                                // flag is compared with the byte values of SignStatus; a flag
                                // equal to none of the five listed values leaves both statuses as
                                // they are.
                                if (flag == ((byte)SignStatus.PartialReceived))
                                {
                                    pitem.PurchaseItemGoodsStatuId = (byte)PurchasesItemSignForStatus.Shortage;
                                    citem.Status = (byte)CustomerOrderItemStatus.SignForShortage;
                                }
                                else if (flag == ((byte)SignStatus.PartialReceivedExceed))
                                {
                                    pitem.PurchaseItemGoodsStatuId = (byte)PurchasesItemSignForStatus.SignForExceed;
                                    citem.Status = (byte)CustomerOrderItemStatus.SignForExceed;
                                }
                                else if (flag == ((byte)SignStatus.FullyExceeded))
                                {
                                    pitem.PurchaseItemGoodsStatuId = (byte)PurchasesItemSignForStatus.SignForExceed;
                                    citem.Status = (byte)CustomerOrderItemStatus.SignForExceed;
                                }
                                else if (flag == ((byte)SignStatus.FullyReceived))
                                {
                                    pitem.PurchaseItemGoodsStatuId = (byte)PurchasesItemSignForStatus.SignForExceed;
                                    citem.Status = (byte)CustomerOrderItemStatus.SignForExceed;
                                }
                                else if (flag == ((byte)SignStatus.AllSentToInventory))
                                {
                                    pitem.PurchaseItemGoodsStatuId = (byte)PurchasesItemSignForStatus.FinishSignFor;
                                    citem.Status = (byte)CustomerOrderItemStatus.FinishSignFor;
                                }
                            }
                        }
                    }
                }
            }

            // Returns every stock-in of the express order, including those skipped because they
            // already had a customer code, or an empty list when none exist.
            return stock_ins;
        }

        /// <summary>
        /// 根据入库单获取快递单的状态
        /// </summary>
        /// <param name="db"></param>
        /// <param name="express_order_id"></param>
        /// <returns>0：还没有扫描入库；1：已扫描入库；2部分移交；3全部移交；4部分装箱；5，全部装箱；6，已经出库</returns>
        public int GetExpressOrderStatuByExpressOrderId(ErpEntities db
            , long express_order_id)
        {
            // Only the first stock-in found for the express order is examined, even when several
            // exist.
            StockInOrder stockIn = db.StockInOrders.FirstOrDefault(p => p.ExpressOrderId == express_order_id);
            if (stockIn != null)
            {
                // The checks run from furthest along to least: a box link outranks a stock-out
                // order link, which outranks a plain scanned stock-in.
                if (stockIn.BoxId.HasValue)
                {
                    StockOutBox box = db.StockOutBoxes.FirstOrDefault(p => p.BoxId == stockIn.BoxId);
                    //如果找到，则判断箱子的状态，如果不是入库，或者预报状态，则为装箱，否则为移交
                    StockOutBox target_box = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.TargetWarehouseId == null);
                    if (target_box != null)
                    {
                        if (target_box.InStockStatusId == (byte)InStockStatus.Outbound)
                        {
                            return 6;
                        }
                        else if (target_box.InStockStatusId == (byte)InStockStatus.Sealed)
                        {
                            return 5;
                        }
                        else
                        {
                            return 4;
                        }
                    }
                    else
                    {
                        return 3;
                    }
                }
                else if (stockIn.StockOutOrderId.HasValue)
                {
                    // Linked to a stock-out order but not yet to a box gives 2.
                    return 2;
                }
                else
                {
                    return 1;
                }
            }

            // No stock-in for the express order means it has not been scanned in.
            return 0;
        }

        /// <summary>
        /// 根据快递单创建一个关联
        /// </summary>
        /// <param name="db"></param>
        /// <param name="express_order_id"></param>
        /// <param name="purchase_item_id"></param>
        /// <returns></returns>
        public ExpressOrders2PurchaseItems CreateExpressOrderItemByExpressOrder(ErpEntities db
            , long express_order_id, long purchase_item_id, int quantity)
        {
            // Looks for an existing link for this express order and purchase item pair, so
            // repeated calls return the same row instead of staging a second one. An existing row
            // comes back with its quantities unchanged, and quantity is ignored.
            ExpressOrders2PurchaseItems express_item = db.ExpressOrders2PurchaseItems.FirstOrDefault(p => p.ExpressOrderId == express_order_id && p.PurchaseItemId == purchase_item_id);
            if (express_item == null)
            {
                // A new link is created as already matched and fully in stock, with the ordered,
                // signed, in-stock and allowed quantities all set to quantity. For example,
                // quantity 4 puts 4 in each of the four fields.
                express_item = new ExpressOrders2PurchaseItems
                {
                    PurchaseItemId = purchase_item_id
                ,
                    ExpressOrderId = express_order_id
                ,
                    Quantity = quantity
                ,
                    SignQuantity = quantity
                ,
                    InStockQuantity = quantity
                ,
                    AllowQuantity = quantity
                ,
                    ExpressOrderItemStatuId = (byte)ExpressOrder2PurchaseListStatus.RelationSucceeded
                ,
                    ExpressOrderItemStockStatuId = (byte)ExpressOrderItemInStockStatus.ExpressOrderInStockCompleted
                ,
                    UniqueId = Guid.NewGuid()
                };

                // Only staged on db; the row is written when the caller saves the context.
                db.ExpressOrders2PurchaseItems.AddObject(express_item);
            }

            return express_item;
        }

        /// <summary>
        /// 创建一个入库单的产品
        /// </summary>
        /// <param name="db"></param>
        /// <param name="stock_in_order_id"></param>
        /// <param name="good_name"></param>
        /// <param name="good_id"></param>
        /// <param name="purchase_item_id"></param>
        /// <param name="quantity"></param>
        /// <returns></returns>
        public StockInOrderDetail CreateStockInOrderDetail(ErpEntities db
            , long stock_in_order_id, string good_name, long good_id, long purchase_item_id, int quantity)
        {
            // Keyed on stock-in order and purchase item: if a detail already exists for that pair
            // it is returned unchanged, and the other arguments, including quantity, are ignored.
            StockInOrderDetail detail = db.StockInOrderDetails.FirstOrDefault(p => p.StockInOrderId == stock_in_order_id && p.PurchaseItemId == purchase_item_id);
            if (detail == null)
            {
                // Creator and modifier are both the current user, and both times are UTC plus
                // eight hours.
                detail = new StockInOrderDetail
                {
                    StockInOrderId = stock_in_order_id
                ,
                    GoodName = good_name
                ,
                    GoodId = good_id
                ,
                    PurchaseItemId = purchase_item_id
                ,
                    Quantity = quantity
                ,
                    CreatedOn = DateTime.UtcNow.AddHours(8)
                ,
                    CreatedById = MellatecContext.Current.User.UserId
                ,
                    CreatedByName = MellatecContext.Current.User.NativeName
                ,
                    ModifiedOn = DateTime.UtcNow.AddHours(8)
                ,
                    ModifiedById = MellatecContext.Current.User.UserId
                ,
                    ModifiedByName = MellatecContext.Current.User.NativeName
                ,
                    DeletionStateCode = 0
                ,
                    UniqueId = Guid.NewGuid()
                };
                db.StockInOrderDetails.AddObject(detail);
            }
            return detail;
        }

        /// <summary>
        /// 更新出库箱子运单和出库单的信息（我如果有加单的功能，入库的时候，输入了会员或者快递单号，就会保存在入库订单中，但是没有同步到出库箱子和出库单，
        /// 所以在做出库的时候执行一次快递明确，也要能明确到入库单）
        /// </summary>
        /// <param name="db"></param>
        /// <param name="stock_out_order_id"></param>
        /// <param name="box_id"></param>
        public bool UpdateStockOutOrderAndBoxInfo(ErpEntities db
            , long? stock_out_order_id, long? box_id
            , CustomerOrder order
            )
        {
            // Copies customer code and delivery address from order onto the stock-out order, then
            // onto its counterpart. The counterpart is the stock-out with the same serial number
            // that has no target warehouse and sits in the original's target warehouse. A null id
            // skips this part.
            if (stock_out_order_id != null)
            {
                StockOutOrder stock_out = db.StockOutOrders.FirstOrDefault(p => p.StockOutOrderId == stock_out_order_id.Value);
                stock_out.CustomerCode = order.CustomerCode;
                stock_out.DistrictId = order.DistrictId;
                stock_out.Address = order.Address;
                stock_out.Postalcode = order.Postalcode;
                stock_out.ReceiverName = order.ReceiverName;
                stock_out.Mobile = order.Mobile;
                stock_out.Phone = order.Phone;
                StockOutOrder target_stock_out = db.StockOutOrders.FirstOrDefault(p => p.StockOutSerialNo == stock_out.StockOutSerialNo && p.TargetWarehouseId == null && p.WarehouseId == stock_out.TargetWarehouseId.Value);
                if (target_stock_out != null)
                {
                    target_stock_out.CustomerCode = order.CustomerCode;
                    target_stock_out.DistrictId = order.DistrictId;
                    target_stock_out.Address = order.Address;
                    target_stock_out.Postalcode = order.Postalcode;
                    target_stock_out.ReceiverName = order.ReceiverName;
                    target_stock_out.Mobile = order.Mobile;
                    target_stock_out.Phone = order.Phone;
                }
            }
            // Boxes carry only the customer code, which is copied to the box and to its
            // counterpart, matched the same way by serial number and warehouse.
            if (box_id != null)
            {
                StockOutBox box = db.StockOutBoxes.FirstOrDefault(p => p.BoxId == box_id.Value);
                box.CustomerCode = order.CustomerCode;
                StockOutBox target_box = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.TargetWarehouseId == null && p.WarehouseId == box.TargetWarehouseId.Value);
                if (target_box != null)
                {
                    target_box.CustomerCode = order.CustomerCode;
                }
            }

            // Returns true on every path that completes.
            return true;
        }

        /// <summary>
        /// Applies the same copying as UpdateStockOutOrderAndBoxInfo to the stock-out order and box
        /// of each stock-in in the list. Stock-ins with neither link are passed over, an empty list
        /// changes nothing, and the result is true whenever the method returns.
        /// </summary>
        public bool UpdateStockOutOrdersAndBoxesInfo(ErpEntities db
            , List<StockInOrder> stock_in_orders
            , CustomerOrder order)
        {
            if (stock_in_orders.Count()> 0)
            {
                foreach (var stockIn in stock_in_orders)
                {
                    if (stockIn.StockOutOrderId != null)
                    {
                        StockOutOrder stock_out = db.StockOutOrders.FirstOrDefault(p => p.StockOutOrderId == stockIn.StockOutOrderId.Value);
                        stock_out.CustomerCode = order.CustomerCode;
                        stock_out.DistrictId = order.DistrictId;
                        stock_out.Address = order.Address;
                        stock_out.Postalcode = order.Postalcode;
                        stock_out.ReceiverName = order.ReceiverName;
                        stock_out.Mobile = order.Mobile;
                        stock_out.Phone = order.Phone;
                        // The counterpart lookup uses the serial number, a null TargetWarehouseId
                        // and the original's target warehouse, so a record and its copy in the
                        // destination warehouse are found through one shared serial.
                        StockOutOrder target_stock_out = db.StockOutOrders.FirstOrDefault(p => p.StockOutSerialNo == stock_out.StockOutSerialNo && p.TargetWarehouseId == null && p.WarehouseId == stock_out.TargetWarehouseId.Value);
                        if (target_stock_out != null)
                        {
                            target_stock_out.CustomerCode = order.CustomerCode;
                            target_stock_out.DistrictId = order.DistrictId;
                            target_stock_out.Address = order.Address;
                            target_stock_out.Postalcode = order.Postalcode;
                            target_stock_out.ReceiverName = order.ReceiverName;
                            target_stock_out.Mobile = order.Mobile;
                            target_stock_out.Phone = order.Phone;
                        }
                    }
                    if (stockIn.BoxId != null)
                    {
                        StockOutBox box = db.StockOutBoxes.FirstOrDefault(p => p.BoxId == stockIn.BoxId.Value);
                        box.CustomerCode = order.CustomerCode;
                        StockOutBox target_box = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.TargetWarehouseId == null && p.WarehouseId == box.TargetWarehouseId.Value);
                        if (target_box != null)
                        {
                            target_box.CustomerCode = order.CustomerCode;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 根据现有条件创建一个待发出的单据
        /// </summary>
        /// <param name="db"></param>
        /// <param name="customer_code"></param>
        /// <param name="warehouse_id"></param>
        /// <param name="target_warehouse_id"></param>
        /// <param name="district_id"></param>
        /// <param name="address"></param>
        /// <param name="postalCode"></param>
        /// <param name="receiver_name"></param>
        /// <param name="mobile"></param>
        /// <param name="phone"></param>
        /// <returns></returns>
        public StockOutOrder CreateStockOutOrder(ErpEntities db
            , string customer_code, int warehouse_id, int target_warehouse_id
            , long district_id, string address, string postalCode
            , string receiver_name, string mobile, string phone, StockOutTypes stock_out_type)
        {
            // A new stock-out starts as a forecast that is neither boxed up nor printed, in
            // sign-then-out mode and marked assigned; it is staged on db, not saved.
            StockOutOrder order = new StockOutOrder
            {
                StockOutOrderId = RandomHelper.GetRandomNumber()
            ,
                StockOutSerialNo = DB.GetSequenceNo<string>("StockOutOrders", "StockOutSerialNo", DB.DataBase.Erp)
            ,
                CustomerCode = customer_code
             ,
                WarehouseId = warehouse_id
             ,
                InStockStatusId =(byte)InStockStatus.Forecast
            ,
                TargetWarehouseId = target_warehouse_id
            ,
                DistrictId = district_id
             ,
                BoxUpStatuId = (byte)BoxUpStatus.UnBoxUp
             ,
                PrintStatusId = (byte)PrintStatus.NotPrint
             ,
                StockOutModeId = (byte)StockOutMode.SignThenOut
             ,
                Address = address
         ,
                Postalcode = postalCode
            ,
                ReceiverName = receiver_name
            ,
                Mobile = mobile
            ,
                Phone = phone
             ,
                StockOutTypeId = (byte)stock_out_type
             ,
                CreatedOn = DateTime.UtcNow.AddHours(8)
             ,
                CreatedById = MellatecContext.Current.User.UserId
             ,
                CreatedByName = MellatecContext.Current.User.NativeName
            ,
                ModifiedOn = DateTime.UtcNow.AddHours(8)
            ,
                ModifiedById = MellatecContext.Current.User.UserId
             ,
                ModifiedByName = MellatecContext.Current.User.NativeName
            ,
                DeletionStateCode = 0
            ,
                UniqueId = Guid.NewGuid(),
                IsAssign = true
            };

            db.StockOutOrders.AddObject(order);
            return order;
        }

        /// <summary>
        /// 根据一个订单号查找订单的泰国国内配送费
        /// </summary>
        /// <param name="db"></param>
        /// <param name="order_no"></param>
        /// <returns></returns>
        public decimal GetCustomerOrderTH2THFreightAmount(ErpEntities db, string order_no, decimal weight)
        {
            // An unknown order number raises an exception that carries the number, instead of
            // returning zero.
            CustomerOrder order = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == order_no);
            if (order == null)
            {
                throw new Exception(string.Format("没有找到会员订单号{0}", order_no));
            }
            //1、指定的国内物流公司不收取配送费
            if (order.NativeLogisticsCompanyId == 10)
            {
                return decimal.Zero;
            }
            else
            {
                // First throws when no warehouse or logistics company matches the order's ids, so
                // both must exist before this branch returns.
                WarehouseEx warehouse = db.Warehouses.First(p => p.WarehouseId == order.WarehouseId);
                Company logistics_company = db.Companies.First(p => p.CompanyId == order.NativeLogisticsCompanyId);

                // Both branches return zero, so weight does not change the result.
                return decimal.Zero;
            }
        }

        /// <summary>
        /// This overload, which takes a transport type, returns zero without reading the database.
        /// </summary>
        public decimal GetCustomerOrderCN2THFreightAmount(ErpEntities db, string order_no, decimal weight, decimal volume, bool is_brand, byte transport_type_id)
        {
            return decimal.Zero;
        }

        /// <summary>
        /// 根据一个订单号查找泰国国内的运费信息
        /// </summary>
        /// <param name="db"></param>
        /// <param name="order_no"></param>
        /// <returns></returns>
        public decimal GetCustomerOrderCN2THFreightAmount(ErpEntities db, string order_no, decimal weight, decimal volume, bool is_brand)
        {
            // Same lookup and not-found exception as the domestic freight method.
            CustomerOrder order = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == order_no);
            if (order == null)
            {
                throw new Exception(string.Format("没有找到会员订单号{0}", order_no));
            }

            var _CustomerOrderTransnationalFreightTypeId = order.TransnationalFreightTypeId;
            var _CustomerRankId = order.Customer.RankId;
            var _CustomerOrderVealueAdded = order.TransnationalFreightDiscount;
            var _CustomerOrderItemMallId = order.CustomerOrderItems.FirstOrDefault();
            if (_CustomerOrderItemMallId != null)
            {
                var _currentMallId = _CustomerOrderItemMallId.MallId;
            }

            // Only freight types 3 and 4 can produce a charge, and only for orders whose WebsiteId
            // is 9; types 1 and 2 and any other value return zero.
            if (_CustomerOrderTransnationalFreightTypeId == 1)
            {
                return decimal.Zero;
            }
           
            else if (_CustomerOrderTransnationalFreightTypeId == 2)//陆运
            {
                return decimal.Zero;
            }
            else if (_CustomerOrderTransnationalFreightTypeId == 3)//空运
            {
                if (order.WebsiteId == 9)
                {
                    // Pricing for type 3: a weight up to 1 costs 15, each further started half
                    // unit adds 2.5, and weights above 11 return 0. For example, 2.2 gives (2.2 -
                    // 1) / 0.5 = 2.4, ceiling 3, and 3 × 2.5 + 15 = 22.5; at 11 the charge peaks
                    // at 20 × 2.5 + 15 = 65.
                    if (weight <= 11){
                        if(weight <= 1){
                          return decimal.Parse("15");
                        }else{
                            decimal x = weight-decimal.Parse("1");
                            decimal y = decimal.Parse("0.5");
                            return Math.Ceiling(x/y)*decimal.Parse("2.5")+decimal.Parse("15");
                        }
                    }else{return decimal.Parse("0");}
                }
                else
                {
                    return decimal.Parse("0");
                }
            }

            else if (_CustomerOrderTransnationalFreightTypeId == 4)// 空运 路线按ems
            {
                if (order.WebsiteId == 9)
                {
                    // Type 4 uses the same steps with a base of 18 and 4 per started half unit:
                    // 2.2 gives ceiling(2.4) = 3 and 3 × 4 + 18 = 30, 11 gives 20 × 4 + 18 = 98,
                    // and anything above 11 returns 0.
                    if (weight <= 11){
                        if(weight <= 1){
                          return decimal.Parse("18");
                        }else{
                            return Math.Ceiling((weight-decimal.Parse("1"))/decimal.Parse("0.5"))*decimal.Parse("4")+decimal.Parse("18");
                        }
                    }else{return decimal.Parse("0");}
                }
                else
                {
                    return decimal.Parse("0");
                }
            }
            else
            {
                return decimal.Zero;
            }
        }
    }
}
