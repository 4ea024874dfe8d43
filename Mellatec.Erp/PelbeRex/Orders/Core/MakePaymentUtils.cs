/*
 * Records pending top-up payments on an order, either for a shop's domestic freight or for
 * individual item prices, one pending record per key. Each method parses
 * "amount|reason|operationStatus" strings keyed by shop or item id. It turns each new price into a
 * difference in the customer's currency, adds a MakePayment2Order record and a replenishment fee,
 * sets item and order status to 4, and ends with one trace entry for the whole batch. Records are
 * only added to the context; nothing here saves them.
 */
using System.Collections.Generic;
using Mellatec.Api;
using Mellatec.Data.SqlClient;
using System;
using Mellatec.Utilities;
using Mellatec.Api.Enums;
using System.Linq;
using Mellatec.Data;
using PelbeRex.Orders.Core;

namespace PelbeRex.Orders.Core
{

    public class MakePaymentUtils
    {
        /// <summary>
        /// Context, operator id, order id and operator name, shared by both methods for records and
        /// traces.
        /// </summary>
        ErpEntities _db;
        long _uid, _oid;
        string _uName;
        public MakePaymentUtils(ErpEntities db, long orderid, long uid, string uName)
        {
            this._db = db;
            this._uid = uid;
            this._oid = orderid;
            this._uName = uName;
        }

        //保存补运费
        public void SaveMakePaymentForShop(Dictionary<long, string> shopstrs)
        {

            decimal totalPaymentAmount = 0;
            decimal differences = 0;
            decimal localamount = 0;


            // An empty dictionary adds no payment but still writes a trace with total 0.
            foreach (var strshop in shopstrs)
            {
                // The value must split into at least three non-empty parts, e.g. "15|3|1"; an
                // empty middle part such as "15||1" leaves two entries, and strs[2] throws.
                var strs = strshop.Value.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries).ToArray();
                var shopid = strshop.Key;
                var payment = decimal.Parse(strs[0]);
                var reasonid = System.Convert.ToByte(strs[1]);
                var operationStatus = System.Convert.ToByte(strs[2]);

                //重新取得shop
                var shop = _db.CustomerOrder2Shops.First(p => p.ShopId == shopid && p.OrderId == _oid);

                // An existing record of type 1 and status 1 for this shop and order makes the
                // entry a no-op, so a repeat call adds no duplicate.
                var _v = _db.MakePayment2Order.FirstOrDefault(p => p.ShopID == shopid && p.OrderID == shop.OrderId && p.MakePaymentTypeId == 1 && p.MakePaymentStatuId == 1);
                if (_v == null)
                {
                    _v = new MakePayment2Order();
                    _v.ID = Guid.NewGuid();
                    _v.OrderID = shop.OrderId;
                    _v.ShopID = shop.ShopId;
                    _v.OldPrice = shop.Cn2CnFreight;
                    // Worked case: freight 10 raised to 15 gives a difference of 5. At rate 0.2
                    // that is 1 before UnitPrice applies the customer currency.
                    _v.NewPrice = payment;
                    //..最终查询的是差价  保留下来
                    differences = payment - _v.OldPrice;
                    //按照当前的汇率来生成金额
                    localamount = AmountCurrencyConvert.UnitPrice(differences * shop.CustomerOrder.ExchangeRate.Value, shop.CustomerOrder.CustomerCurrencyCode);
                    //累计收款总额
                    totalPaymentAmount += localamount;
                    // Only the converted difference is stored; it is not scaled by any quantity
                    // for freight.
                    _v.LocalDifference = localamount;
                    _v.CreatedByID = _uid;
                    _v.CreatedByName = _uName;
                    _v.CreatedOn = DateTime.Now;
                    _v.ReasonTypeID = reasonid; //..补款原因类型
                    _v.MakePaymentTypeId = 1;   //..补款运费
                    _v.MakePaymentStatuId = 1;
                    _v.OperationStatus = operationStatus;
                    _db.MakePayment2Order.AddObject(_v);


                    // Freight is booked against the shop with quantity 1 and no item id.
                    OrderItemsFeesDAL.AddReplenishment(_db, FeeItems.Freight_Repl, _oid, null, shopid, 1, differences, localamount, shop.CustomerOrder.CustomerCurrencyCode);

                    //..修改状态
                    _db.CustomerOrderItems.Where(p => p.OrderId == shop.OrderId && p.ShopId == shop.ShopId && p.Status < 200).ToList().ForEach(p => { p.Status = 4; });
                    // Only items below status 200 are moved to 4, but the order itself always
                    // moves to 4 when any entry is new.
                    shop.CustomerOrder.Status = 4;


                }


            }

            // Param3 holds the sum of converted differences for new entries only; skipped entries
            // add nothing.
            var orderTrace = new CustomerOrderTrace
            {
                OrderId = _oid,
                OrderTraceMessageFormatId = 903,
                OperatorId = _uid,
                OperatorName = _uName,
                Param1 = _uName,
                Param2 = "补运费",
                Param3 = totalPaymentAmount.ToString(),
                CreateOn = DateTime.Now,
                UniqueId = Guid.NewGuid()
            };
            _db.CustomerOrderTraces.AddObject(orderTrace);

        }


        //保存补货款
        public void SaveMakePaymentForItem(Dictionary<long, string> itemstrs)
        {
            // Same flow as the freight method, but keyed by item id and scaled by quantity.
            decimal totalPaymentAmount = 0;
            decimal differences = 0;
            decimal localamount = 0;
            foreach (var stritem in itemstrs)
            {
                var strs = stritem.Value.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries).ToArray();
                var itemid = stritem.Key;
                var payment = decimal.Parse(strs[0]);
                var reasonid = System.Convert.ToByte(strs[1]);
                var operationStatus = System.Convert.ToByte(strs[2]);


                // First throws if the item id does not exist. The lookup is not limited to _oid,
                // and the record takes the item's own OrderId.
                var _db_Item = _db.CustomerOrderItems.First(p => p.ItemId == itemid);

                // Type 2 marks goods payment. A pending record of this type already on the item
                // skips the entry.
                var _v = _db.MakePayment2Order.FirstOrDefault(p => p.ItemID == itemid && p.MakePaymentTypeId == 2 && p.MakePaymentStatuId == 1);
                if (_v == null)
                {
                    _v = new MakePayment2Order();
                    _v.ID = Guid.NewGuid();
                    _v.OrderID = _db_Item.OrderId;
                    _v.ItemID = _db_Item.ItemId;
                    _v.ShopID = _db_Item.ShopId;
                    // CnPrice.Value throws if the item has no domestic price.
                    _v.OldPrice = _db_Item.CnPrice.Value;
                    _v.NewPrice = payment;
                    differences = payment - _v.OldPrice;
                    //采取当前的汇率
                    localamount = AmountCurrencyConvert.UnitPrice(differences * _db_Item.CustomerOrder.ExchangeRate.Value, _db_Item.CustomerOrder.CustomerCurrencyCode);
                    // The record keeps the per-unit difference, while the trace total is per line.
                    // For example, a unit difference of 3 with quantity 4 adds 12.
                    totalPaymentAmount += localamount * _db_Item.Quantity;
                    _v.LocalDifference = localamount;
                    _v.CreatedByID = _uid;
                    _v.CreatedByName = _uName;
                    _v.CreatedOn = DateTime.Now;
                    _v.ReasonTypeID = reasonid; //..补款原因类型
                    _v.MakePaymentTypeId = 2;   //..补款货款
                    _v.MakePaymentStatuId = 1;
                    _v.OperationStatus = operationStatus;
                    _db.MakePayment2Order.AddObject(_v);
                    OrderItemsFeesDAL.AddReplenishment(_db, FeeItems.GoodsDept_Repl, _db_Item.OrderId, itemid, _db_Item.ShopId, _db_Item.Quantity, differences, localamount, _db_Item.CustomerOrder.CustomerCurrencyCode);
                    //..修改状态
                    _db_Item.Status = 4;
                    // The item status is set to 4 whatever its current value.
                    _db_Item.CustomerOrder.Status = 4;
                }
            }
            // The trace uses the constructor's order id even when the items belong to other
            // orders.
            var orderTrace = new CustomerOrderTrace
            {
                OrderId = _oid,
                OrderTraceMessageFormatId = 903,
                OperatorId = _uid,
                OperatorName = _uName,
                Param1 = _uName,
                Param2 = "补货款",
                Param3 = totalPaymentAmount.ToString(),
                CreateOn = DateTime.Now,
                UniqueId = Guid.NewGuid()
            };
            _db.CustomerOrderTraces.AddObject(orderTrace);
        }

    }
}
