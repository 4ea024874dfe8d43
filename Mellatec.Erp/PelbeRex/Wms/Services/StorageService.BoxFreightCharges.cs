/*
 * Charges outbound boxes' freight to customer balances and budgets an international order's
 * China-to-overseas freight. The serial-number overload checks a box that has no target warehouse,
 * consumes its two freight legs through ICustomerBalanceService, stamps the payment fields and
 * saves. The overload that takes a loaded box subtracts a coupon, checks a consume record against
 * total_amount and adds that record to the context without saving. UpdateStockOutBoxCabinetNo
 * stamps a cabinet on every undeleted box sharing a serial. CTWOrderNoBudgetFreightAmount prices
 * each collected box of a check record through GetCTWFreightAmount and stores the total.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Wms.Contracts;


namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// 库存契约接口实现
    /// </summary>
    public partial class StorageService : IStorageService
    {
        /// <summary>
        /// 箱子的运费扣费
        /// </summary>
        public bool CutTransportBoxFreightAmount(ErpEntities db, string transport_box)
        {
            var transportBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == transport_box && p.DeletionStateCode == 0 && p.TargetWarehouseId == null);
            if (transportBox ==null)
            {
                throw new MellatecException(300, 36, 8, transport_box);
            }
            if (string.IsNullOrEmpty(transportBox.CustomerCode))
            {
                throw new MellatecException(300, 36, 9, transport_box);
            }

            // Both freight legs must be priced and both audit stamps set before charging.
            if (!transportBox.ShouldIncomeCN2THFreightAmount.HasValue ||!transportBox.ShouldIncomeTH2THFreightAmount.HasValue)
            {
                throw new MellatecException(300, 36, 10, transport_box);
            }
            if (!transportBox.AuditedOn.HasValue ||!transportBox.th2thAudietdOn.HasValue)
            {
                throw new MellatecException(300, 36, 11, transport_box);
            }
            // A set PayFreightOn marks the box as already paid, so a second call throws instead of
            // charging twice.
            if(transportBox.PayFreightOn.HasValue)
            {
                throw  new MellatecException(300, 36, 12, transport_box);
            }

            var customer = db.Customers.FirstOrDefault(p => p.CustomerCode == transportBox.CustomerCode);
            if (customer == null)
            {
                throw new Exception($"没有查到客户代号{transportBox.CustomerCode}信息，请重新操作");
            }
            // Takes the first stock-in order that has a non-empty CustomerOrderNo and whose BoxId
            // is another row of this serial with a target warehouse. This can be null, and then
            // the consume and the remark carry no order number.
            var  customerOrderNo =db.StockInOrders.FirstOrDefault(a => !string.IsNullOrEmpty(a.CustomerOrderNo) && a.BoxId != null && db.StockOutBoxes.Where(b => b.BoxSerialNo == transportBox.BoxSerialNo && b.TargetWarehouseId !=null && b.BoxId !=transportBox.BoxId).Select(b =>b.BoxId).Contains(a.BoxId.Value))?.CustomerOrderNo;
           
            var balanceService = Kernel.GetService<ICustomerBalanceService>();
            // The two legs are summed with no coupon. For example, TH2TH 30 plus CN2TH 120
            // consumes 150 in the box's FreightCurrencyCode.
            var shouldAmount = transportBox.ShouldIncomeTH2THFreightAmount.Value + transportBox.ShouldIncomeCN2THFreightAmount.Value;
            var remark = string.Format("箱子号{0},会员订单号{1}", transportBox.BoxSerialNo, customerOrderNo);
            var currencyCode = transportBox.FreightCurrencyCode;
            balanceService.Consume(db, customer.FrontWebsiteId, customer.CustomerId, customer.CustomerName, PaymentModes.Other, shouldAmount, 0, currencyCode, customerOrderNo, null, null,remark);
            // The paid amounts are copied from the expected amounts, and the payer comes from the
            // current context user.
            transportBox.CN2THFreightAmount = transportBox.ShouldIncomeCN2THFreightAmount;
            transportBox.TH2THFreightAmount = transportBox.ShouldIncomeTH2THFreightAmount;
            transportBox.PayFreightById = MellatecContext.Current.User.UserId;
            transportBox.PayFreightByName = MellatecContext.Current.User.NativeName;
            // The payment time is stored as UTC plus 8 hours.
            transportBox.PayFreightOn = DateTime.UtcNow.AddHours(8);
            
            // Returns false when SaveChanges reports no written rows.
            if(db.SaveChanges()>0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 修改箱子柜号
        /// </summary>
        /// <param name="box_serial_no">箱子号</param>
        /// <param name="cabinet_no">柜号</param>
        public bool UpdateStockOutBoxCabinetNo(ErpEntities db, string box_serial_no, string cabinet_no, DateTime syn_cabinet_no_date)
        {
            // Each undeleted row with this serial, with or without a target warehouse, gets the
            // same cabinet number and sync date.
            var boxes = db.StockOutBoxes.Where(p => p.BoxSerialNo == box_serial_no && p.DeletionStateCode ==0).ToList();
            // The method returns true or throws; it never returns false. It throws one message for
            // no matching box and another for no saved row.
            if (boxes.Count() > 0)
            {
                boxes.ForEach(o => { 
                    o.CabinetNo = cabinet_no;
                    o.SynCabinetNoDate = syn_cabinet_no_date;
                });
                if(db.SaveChanges()>0)
                {
                    return true;
                }
                throw new Exception("更新箱子柜号出错");
            }
            throw new Exception("没有找到箱子信息");
        }

        /// <summary>
        /// Unlike the serial-number overload, this one skips the audit and already-paid checks and
        /// never calls SaveChanges. The caller must save, and it always returns an empty list.
        /// </summary>
        public List<FeeTruck> CutTransportBoxFreightAmount(ErpEntities db, StockOutBox stock_out_box, decimal? total_amount, decimal coupon_amount)
        {
            var customer = db.Customers.FirstOrDefault(p => p.CustomerCode == stock_out_box.CustomerCode);
            if (customer == null)
            {
                throw new Exception($"没有查到客户代号{stock_out_box.CustomerCode}信息，请重新操作");
            }
            var orderNo = db.StockInOrders.FirstOrDefault(a => !string.IsNullOrEmpty(a.CustomerOrderNo) && a.BoxId != null && db.StockOutBoxes.Where(b => b.BoxSerialNo == stock_out_box.BoxSerialNo && b.TargetWarehouseId != null && b.BoxId != stock_out_box.BoxId).Select(b => b.BoxId).Contains(a.BoxId.Value))?.CustomerOrderNo;
            // Here a missing order number is refused, not tolerated.
            if (string.IsNullOrEmpty(orderNo))
            {
                throw new Exception("该箱子未关联到订单，请联系技术支持");
            }
            var customerOrder = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == orderNo);
            //执行减掉会员运费
            var balanceService = Kernel.GetService<ICustomerBalanceService>();
            // For example, 120 + 30 − coupon 20 = 130. A result of zero or less throws. A null
            // expected amount throws at .Value.
            var shouldAmount = stock_out_box.ShouldIncomeTH2THFreightAmount.Value + stock_out_box.ShouldIncomeCN2THFreightAmount.Value - coupon_amount;
            if (shouldAmount <= 0)
            {
                throw new Exception("金额有问题，请重新检索数据或联系管理人员");
            }
            // The currency comes from the customer order, not from the box.
            var balanceDetail = balanceService.CreateConsume(db, customer.FrontWebsiteId, customer.CustomerId, customer.CustomerName, PaymentModes.Other, shouldAmount, 0, customerOrder.CustomerCurrencyCode, orderNo, null, null, null);
            if (total_amount == null) total_amount = 0;
            // total_amount defaults to 0. For example, a returned Balance of 500 with total_amount
            // 200 leaves 300 on the record, and 600 would throw for insufficient balance.
            if (balanceDetail.Balance - total_amount.Value < 0)
            {
                throw new Exception($"客户{stock_out_box.CustomerCode},余额不足");
            }
            balanceDetail.Balance = balanceDetail.Balance - total_amount.Value;
            balanceDetail.BoxSerialNo = stock_out_box.BoxSerialNo;
            // The record only joins the context here and is written when the caller saves.
            db.BalanceDetails.AddObject(balanceDetail);
            //处理箱子运费
            stock_out_box.CN2THFreightAmount = stock_out_box.ShouldIncomeCN2THFreightAmount;
            stock_out_box.TH2THFreightAmount = stock_out_box.ShouldIncomeTH2THFreightAmount;
            stock_out_box.PayFreightById = MellatecContext.Current.User.UserId;
            stock_out_box.PayFreightByName = MellatecContext.Current.User.NativeName;
            stock_out_box.PayFreightOn = DateTime.UtcNow.AddHours(8);



            return new List<FeeTruck>();

        }

        /// <summary>
        /// Only check records without a CTWShouldFreightAmount qualify, so an order that already
        /// has a budget fails with the not-found message.
        /// </summary>
        public decimal CTWOrderNoBudgetFreightAmount(ErpEntities db, string ctw_order_no)
        {
            //获取国际订单号
            var checkInfo = db.StockOutCheckInfoes.FirstOrDefault(p => p.OrderNo == ctw_order_no && p.CTWShouldFreightAmount == null);
            if (checkInfo == null)
                throw new Exception("没有找到国际订单号相关信息");
            if (checkInfo.FreightTypeId == null)
                throw new Exception(string.Format("国际订单号{0}没有选择运输方式", ctw_order_no));

            // The query is deferred: Count runs it once, and the foreach runs it again.
            var boxes = db.StockOutCollectBoxes.Where(p => p.DeletionStateCode == 0 && p.CheckUniqueId == checkInfo.UniqueId);
            if (boxes.Count() == 0)
                throw new Exception("没有找到集包后的箱子");
            decimal totalBudget = 0;
            foreach (var box in boxes)
            {
                // The brand flag is true only when a linked stock-out box with a target warehouse
                // has IsBrand set to true. A missing box or false leaves it false.
                var tempBox = db.StockOutBoxes.FirstOrDefault(p => p.CollectUniqueId == box.UniqueId && p.IsBrand != null && p.TargetWarehouseId != null);
                //转头程标识
                var flag = false;
                if (tempBox != null && tempBox.IsBrand.Value)
                {
                    flag = true;
                }
                // Each collected box's budget is written to the box and added to the running
                // total.
                var budget = GetCTWFreightAmount(db, box.CBM.Value, checkInfo.FreightTypeId, flag, box.CabinetNo);
                box.CTWFreightAmount = budget;
                totalBudget += budget;
            }
            // A zero total throws before SaveChanges, so the per-box amounts set above are not
            // saved by this call.
            if (totalBudget == 0)
                throw new Exception(string.Format("国际订单号{0} 没有得到预算金额", ctw_order_no));
            checkInfo.CTWShouldFreightAmount = totalBudget;
            if (db.SaveChanges() > 0)
            {
                return totalBudget;
            }
            else
            {
                throw new Exception("国际预算金额，保存失败");
            }

        }

        /// <summary>
        /// The budgeted China-to-overseas freight of a collected box: its cubic metres at the price
        /// of the default, undeleted CTW freight row (CTWCalculationTransnationFreights) for the
        /// order's freight mode and for brand goods or not; 0 when no such row stands, which the
        /// caller refuses as no budget. The cabinet takes no part in the price.
        /// </summary>
        private decimal GetCTWFreightAmount(ErpEntities db, decimal cbm, byte? freight_type_id, bool is_brand, string cabinet_no)
        {
            var price = db.CTWCalculationTransnationFreights.Where(p => p.IsDefault && p.DeletionStateCode == 0
                && p.TransnationalFreightModeId == freight_type_id && p.IsBrandItem == is_brand)
                .Select(p => (decimal?)p.Price).FirstOrDefault();
            // For example, 2.5 cubic metres at a price of 400 gives 1000. With no matching row,
            // the box contributes 0.
            return price.HasValue ? cbm * price.Value : 0;
        }
    }
}
