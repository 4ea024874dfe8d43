/*
 * Builds finance ledger entities and adds them to the caller's ErpEntities context. These include
 * bills (FinanceAmount) and their details, balance, order, purchase and freight fee rows, refund
 * links, and settlement-center rows. No method here calls SaveChanges, so nothing reaches the
 * database until the caller saves the context it passed in. Higher-level flows (purchase bills,
 * balance bills, withdrawals, refunds, batch purchase payment, bill re-pricing) create a bill
 * first, then hang details on it through its AmountId, and link each detail back to a fee row
 * through FeeId. Audit fields come from MellatecContext.Current.User, so a current user must be
 * present. Boolean results are true whenever a method returns, except in GetBanlce and
 * PayPurchaseOrdersByFinance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Mellatec.Data.SqlClient;
using Mellatec.Api.Enums;
using Mellatec.Utilities;
using System.Data.SqlClient;
using System.Data;
using Mellatec.Api;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Api.Domain.Orders;

namespace PelbeRex.Finance.Services
{
    //财务资料信息
    public class FinanceAmountsServices: Mellatec.Server.Services.Contracts.IFinanceAmountsServices
    {
        /// <summary>
        /// 创建账单服务
        /// </summary>
        public bool AddFinanceAmounts(ErpEntities db,long PurchaseOrderId,Guid FinanceAccountId,string OutId)
        {
            List<PurchaseItem2FinanceDetails> list = new List<PurchaseItem2FinanceDetails>();
            // The query is deferred, so the database is read again at each use below: the First
            // call, the summing loop, and ToList.
            var query = db.PurchaseItem2FinanceDetails.Where(p => p.PurchaseOrderId == PurchaseOrderId);
            if (query != null)
            {
                //费用项
                PurchaseItem2FinanceDetails details = query.OrderByDescending(a => a.PurchaseOrderId == PurchaseOrderId).First();
                //总收入
                decimal? credit = 0;
                //总支出
                decimal? debit = 0;
                //循环费用项
                foreach (PurchaseItem2FinanceDetails item in query)
                {
                    //总收入=收入
                    credit = credit + item.Credit;
                    //总支出=支出
                    debit = debit + item.Debit;
                }
                //创建招财账单
                FinanceAmount financeAmount = new FinanceAmount();
                //维定guid
                financeAmount.AmountId = Guid.NewGuid();
                // The currency comes from the row picked by First above, which throws
                // InvalidOperationException when the purchase order has no fee rows, so an order
                // without rows never reaches this point.
                financeAmount.CurrencyCode = details.CurrencyCode;
                financeAmount.FinanceAccountId = FinanceAccountId;
                // These totals are nullable sums, and the lifted + turns a total null as soon as
                // one row has a null value: credits 30, null and 20 give null, not 50.
                financeAmount.Credit = credit;
                financeAmount.Debit = debit;
                // A positive debit total stamps IncomeOn. A debit of zero, a negative debit or a
                // null debit (null > 0 is false) stamps PaymentOn instead.
                if (debit > 0)
                {
                    financeAmount.IncomeOn = DateTime.Now;
                } else {
                    financeAmount.PaymentOn = DateTime.Now;
                }
                financeAmount.AccountingTime = DateTime.Now;
                financeAmount.CreatedOn = System.DateTime.Now;
                // Created and modified audit fields are filled from the same current user, so both
                // describe the same person on a new bill.
                financeAmount.CreatedById = MellatecContext.Current.User.UserId;
                financeAmount.CreatedByName = MellatecContext.Current.User.NativeName;
                financeAmount.ModifiedOn = System.DateTime.Now;
                financeAmount.ModifiedById = MellatecContext.Current.User.UserId;
                financeAmount.ModifiedByName = MellatecContext.Current.User.NativeName;

                //备注
                financeAmount.Remark = "采购付款";
                // New bills are created with StatusId 1, as in every other bill creator in this
                // class.
                financeAmount.StatusId = 1;

                // The rows are materialised here so the detail loop works on a fixed list, not on
                // another database read.
                list = query.ToList();
                db.FinanceAmounts.AddObject(financeAmount);
                // The bill is queued first and its AmountId is then passed to the detail creator,
                // so every detail points at this bill.
                AddFinanceAmountDetails(list, db, financeAmount.AmountId);
            }
            return true;
        }

        //扣费服务-》扣费明细
        public bool AddFinanceAmountDetails(List<PurchaseItem2FinanceDetails> list, ErpEntities db,Guid AmountId)
        {
            // Adds one bill detail per purchase fee row, with FeeTypeId 1 and FeeId set to the
            // row's ID, so each detail can be traced back to its purchase fee. An empty list adds
            // nothing and still returns true.
            foreach (PurchaseItem2FinanceDetails item in list)
            {
                FinanceAmountDetail detail = new FinanceAmountDetail();
                detail.DetailId = Guid.NewGuid();
                detail.AmountId = AmountId;
                detail.Credit = item.Credit;
                detail.Debit = item.Debit;
                detail.CurrencyCode = item.CurrencyCode;
                detail.FeeId = item.ID;
                detail.FeeItem = item.FeeItem;
                detail.FeeTypeId = 1;
                detail.CreatedOn = System.DateTime.Now;
                detail.CreatedById = MellatecContext.Current.User.UserId;
                detail.CreatedByName = MellatecContext.Current.User.NativeName;
                detail.ModifiedById = MellatecContext.Current.User.UserId;
                detail.ModifiedByName = MellatecContext.Current.User.NativeName;
                detail.ModifiedOn = System.DateTime.Now;
                detail.DeletionStateCode = 0;
                db.FinanceAmountDetails.AddObject(detail);
            }
            return true;
        }
        /// <summary>
        /// 创建招财账单服务
        /// </summary>
        /// <param name="details">单号</param>
        public bool AddFinanceAmountsBalance(ErpEntities db, BalanceDetail details,long SerialId ,String Remark)
        {
            // When no audit row has this SerialId, nothing is added and the method still returns
            // true.
            var query= db.BalanceAduits.FirstOrDefault(p=>p.SerialId== SerialId);
            if (query != null) {
                // The account is found by substring: the first finance account whose AccountNo
                // contains the trimmed audit account number. If none matches, financeAccount is
                // null and the FinanceAccountId read below throws NullReferenceException.
                var financeAccount = db.FinanceAccounts.FirstOrDefault(p =>p.AccountNo.Contains(query.AccountNo.Trim()));
                //创建招财账单
                FinanceAmount financeAmount = new FinanceAmount();
                //维定guid
                financeAmount.AmountId = Guid.NewGuid();
                financeAmount.CurrencyCode = query.OriginalCurrencyCode;
                financeAmount.FinanceAccountId = financeAccount.FinanceAccountId;
                financeAmount.OutId = details.SerialNo;
                financeAmount.Credit = 0;
                // The bill records the audit's original amount as a debit in the audit's original
                // currency, with zero credit.
                financeAmount.Debit = query.OriginalAmount;
                financeAmount.IncomeOn = DateTime.Now;
                financeAmount.AccountingTime = DateTime.Now;
                financeAmount.CreatedOn = System.DateTime.Now;
                financeAmount.CreatedById = MellatecContext.Current.User.UserId;
                financeAmount.CreatedByName = MellatecContext.Current.User.NativeName;

                //备注
                financeAmount.Remark = Remark;
                financeAmount.ModifiedById = MellatecContext.Current.User.UserId;
                financeAmount.ModifiedByName = MellatecContext.Current.User.NativeName;
                financeAmount.ModifiedOn = System.DateTime.Now;
                financeAmount.StatusId = 1;

                // Three rows are queued in order: this bill, one bill detail tied to it, and one
                // balance item for the BalanceDetail's ChargeId.
                db.FinanceAmounts.AddObject(financeAmount);
                AddFinanceAmountDetailsBalance(details, db, financeAmount.AmountId);
                AddBalanceItemDetails(db,details);
            }
            return true;
        }
        public bool AddBalanceItemDetails(ErpEntities db,BalanceDetail details )
        {
            //资金往来科目明细
            BalanceItemDetail balanceItemDetail = new BalanceItemDetail();
            // The BalanceDetail's Income is copied into Credit and its Pay into Debit under fee
            // item 4, unconverted. CreateBalanceItemDetail, by contrast, runs amounts through
            // AmountCurrencyConvert.
            balanceItemDetail.BalanceItemId = Guid.NewGuid();
            balanceItemDetail.BalanceId = details.ChargeId;
            balanceItemDetail.Credit = details.Income;
            balanceItemDetail.Debit = details.Pay;
            balanceItemDetail.FeeItem =4;              
            balanceItemDetail.CreatedById = MellatecContext.Current.User.UserId;
            balanceItemDetail.CreatedByName = MellatecContext.Current.User.NativeName;
            balanceItemDetail.CreatedOn = System.DateTime.Now;
            balanceItemDetail.ModifiedById = MellatecContext.Current.User.UserId;
            balanceItemDetail.ModifiedByName = MellatecContext.Current.User.NativeName;
            balanceItemDetail.ModifiedOn = System.DateTime.Now;
            balanceItemDetail.DeletionStateCode = 0;
            balanceItemDetail.UniqueId = Guid.NewGuid();
            balanceItemDetail.CurrencyCode = details.CurrencyCode;
            db.BalanceItemDetails.AddObject(balanceItemDetail);
            return true;
        }

        /// <summary>
        /// 创建招财账单下费用服务
        /// </summary>
        /// <param name="list">集合</param>
        public bool AddFinanceAmountDetailsBalance(BalanceDetail list, ErpEntities db, Guid AmountId)
        {
            // Pay goes into Credit and Income goes into Debit, the reverse of the balance item
            // built by AddBalanceItemDetails for the same BalanceDetail.
            FinanceAmountDetail detail = new FinanceAmountDetail();
            detail.DetailId = Guid.NewGuid();
            detail.AmountId = AmountId;
            detail.Credit = list.Pay;
            detail.Debit = list.Income;
            detail.CurrencyCode = list.CurrencyCode;
            // FeeId points at the BalanceDetail's UniqueId. Fee item 4 and FeeTypeId 5 separate
            // these details from purchase details (type 1) and withdrawal details (type 2).
            detail.FeeId = list.UniqueId;
            detail.FeeItem = 4;
            detail.FeeTypeId = 5;
            detail.CreatedOn = System.DateTime.Now;
            detail.CreatedById = MellatecContext.Current.User.UserId;
            detail.CreatedByName = MellatecContext.Current.User.NativeName;
            detail.ModifiedById = MellatecContext.Current.User.UserId;
            detail.ModifiedByName = MellatecContext.Current.User.NativeName;
            detail.ModifiedOn = System.DateTime.Now;
            detail.DeletionStateCode = 0;
            db.FinanceAmountDetails.AddObject(detail);
            return true;
        }

        /// <summary>
        /// 创建招财账单服务
        /// </summary>
        public bool AddWithdrawalsFinanceAmountsBalance(ErpEntities db, BalanceDetail detailsstring,Guid FinanceAccountId)
        {
            // A null BalanceDetail adds nothing and still returns true.
            if (detailsstring != null)
            {
                //创建招财账单
                FinanceAmount financeAmount = new FinanceAmount();
                //维定guid
                financeAmount.AmountId = Guid.NewGuid();
                financeAmount.CurrencyCode = detailsstring.CurrencyCode;
                financeAmount.FinanceAccountId = FinanceAccountId;
                financeAmount.OutId = detailsstring.SerialNo;
                // A withdrawal bill carries the BalanceDetail's Income as credit and zero debit.
                financeAmount.Credit = detailsstring.Income;
                financeAmount.Debit = 0;
                financeAmount.IncomeOn = DateTime.Now;
                financeAmount.CreatedOn = System.DateTime.Now;
                financeAmount.AccountingTime = DateTime.Now;
                financeAmount.CreatedById = MellatecContext.Current.User.UserId;
                financeAmount.CreatedByName = MellatecContext.Current.User.NativeName;
                financeAmount.Remark = "财务提现";
                financeAmount.ModifiedById = MellatecContext.Current.User.UserId;
                financeAmount.ModifiedByName = MellatecContext.Current.User.NativeName;
                financeAmount.ModifiedOn = System.DateTime.Now;
                financeAmount.StatusId = 1;
                db.FinanceAmounts.AddObject(financeAmount);
                // Both amounts passed here are 0, since the bill's Debit was set to 0 just above,
                // so neither conversion branch in CreateBalanceItemDetail runs and the balance
                // item keeps its default Credit and Debit. Its returned id becomes the FeeId of
                // the withdrawal detail.
                Guid ItemId = CreateBalanceItemDetail(db, detailsstring.ChargeId, 0, financeAmount.Debit, 5, financeAmount.CurrencyCode, null, detailsstring.CreatedOn);
                AddWithdrawalsFinanceAmountDetails(detailsstring, db, financeAmount.AmountId, ItemId);
            }
            return true;
        }

        /// <summary>
        /// 创建招财账单下费用服务
        /// </summary>
        public bool AddWithdrawalsFinanceAmountDetails(BalanceDetail list, ErpEntities db, Guid AmountId, Guid ItemId)
        {
            // The withdrawal detail mirrors the bill's credit. FeeId points at the balance item
            // created for it, which ties bill, detail and balance item together.
            FinanceAmountDetail detail = new FinanceAmountDetail();
            detail.DetailId = Guid.NewGuid();
            detail.AmountId = AmountId;
            detail.Credit = list.Income;
            detail.Debit = 0;
            detail.FeeId = ItemId;
            detail.CurrencyCode = list.CurrencyCode;
            detail.FeeItem = 5;
            detail.FeeTypeId = 2;
            detail.CreatedOn = System.DateTime.Now;
            detail.CreatedById = MellatecContext.Current.User.UserId;
            detail.CreatedByName = MellatecContext.Current.User.NativeName;
            detail.ModifiedById = MellatecContext.Current.User.UserId;
            detail.ModifiedByName = MellatecContext.Current.User.NativeName;
            detail.ModifiedOn = System.DateTime.Now;
            detail.DeletionStateCode = 0;
            db.FinanceAmountDetails.AddObject(detail);
            return true;
        }

        /// <summary>
        /// 退款下的财务明细
        /// </summary>
        public bool FinancialRefund(ErpEntities db, BalanceDetail detail, byte[] FeeitemName, string[] FeeMount, string ReturnOrderNo, string CurrencyCode)
        {
            // The order-side fee rows are created first. The returned array holds their ids by
            // position, and this method reads them with the same positions.
            var FeeId = FinanceCutomerOrder(db, FeeitemName, FeeMount, ReturnOrderNo, CurrencyCode);
            List<BalanceItemDetail> ItemFinancial = new List<BalanceItemDetail>();
            // countss walks the same sequence as count in FinanceCutomerOrder: one slot per fee
            // code, then one slot per return item. Both must stay in step or rows pick up the
            // wrong FeeId.
            var countss = 0;
            foreach (var fees in FeeitemName)
            {
                // Only codes above 1 become extra refund fee rows; codes 0 and 1 are skipped here.
                // FeeMount is read with decimal.Parse at the same index, so a non-numeric entry
                // throws FormatException and a FeeMount shorter than FeeitemName throws
                // IndexOutOfRangeException.
                if (fees > 1)
                {
                    BalanceItemDetail Financial = new BalanceItemDetail();
                    Financial.BalanceItemId = System.Guid.NewGuid();
                    Financial.BalanceId = detail.ChargeId;
                    Financial.Credit = 0;
                    Financial.Debit = decimal.Parse(FeeMount[countss]);
                    // This slot was filled with a Guid string by FinanceCutomerOrder because the
                    // code is above 1, so the parse matches the empty-string slots that are never
                    // read.
                    Financial.FeeId = Guid.Parse(FeeId[countss]);
                    Financial.FeeItem = fees;
                    Financial.CreatedById = MellatecContext.Current.User.UserId; 
                    Financial.CreatedByName = MellatecContext.Current.User.NativeName;
                    Financial.CreatedOn = System.DateTime.Now;
                    Financial.ModifiedById = MellatecContext.Current.User.UserId;
                    Financial.ModifiedByName = MellatecContext.Current.User.NativeName;
                    Financial.ModifiedOn = System.DateTime.Now;
                    Financial.DeletionStateCode = 0;
                    Financial.UniqueId = System.Guid.NewGuid();
                    Financial.CurrencyCode = detail.CurrencyCode;
                    ItemFinancial.Add(Financial);
                }
                // The counter advances for skipped codes too, which keeps the position aligned
                // with FeeMount and with the id array.
                countss++;
            }
            ReturnOrder ReturnOrders = db.ReturnOrders.FirstOrDefault(p => p.ReturnOrderNo == ReturnOrderNo);
            //退货单商品项
            var ReturnOrderItemso = db.ReturnOrderItems.Where(p => p.ReturnOrderId == ReturnOrders.ReturnOrderId);
            // Each returned item adds a goods row (FeeItem 1) whose debit is the customer order
            // unit price times the returned quantity: 12.50 × 3 gives 37.50. Rows are paired with
            // ids by position, so return items must come back in the same order as in
            // FinanceCutomerOrder.
            foreach (var Item in ReturnOrderItemso)
            {
                BalanceItemDetail ItemFinancials = new BalanceItemDetail();
                CustomerOrderItem itemid = db.CustomerOrderItems.FirstOrDefault(p => p.ItemId == Item.CustomerOrderItemId);
                ItemFinancials.BalanceItemId = System.Guid.NewGuid();
                ItemFinancials.BalanceId = detail.ChargeId;
                ItemFinancials.Credit = 0;
                // The multiplication is lifted over nullables, so a null price or quantity gives a
                // null debit.
                ItemFinancials.Debit = itemid.Price * Item.ReturnQuantity;
                ItemFinancials.FeeId = Guid.Parse(FeeId[countss]);
                ItemFinancials.FeeItem = 1;
                ItemFinancials.CreatedById = MellatecContext.Current.User.UserId;
                ItemFinancials.CreatedByName = MellatecContext.Current.User.NativeName;
                ItemFinancials.CreatedOn = System.DateTime.Now;
                ItemFinancials.ModifiedById = MellatecContext.Current.User.UserId;
                ItemFinancials.ModifiedByName = MellatecContext.Current.User.NativeName;
                ItemFinancials.ModifiedOn = System.DateTime.Now;
                ItemFinancials.DeletionStateCode = 0;
                ItemFinancials.UniqueId = System.Guid.NewGuid();
                ItemFinancials.CurrencyCode = detail.CurrencyCode;
                ItemFinancial.Add(ItemFinancials);
                countss++;
            }
            // Each collected row is copied field by field into a fresh BalanceItemDetail, and the
            // copy is what gets added to the context. The list entries themselves are never added.
            foreach (var items in ItemFinancial)
            {
                BalanceItemDetail balanceItemDetail = new BalanceItemDetail();
                balanceItemDetail.BalanceItemId = items.BalanceItemId;
                balanceItemDetail.BalanceId = items.BalanceId;
                balanceItemDetail.Credit = items.Credit;
                balanceItemDetail.Debit = items.Debit;
                balanceItemDetail.FeeId = items.FeeId;
                balanceItemDetail.FeeItem = items.FeeItem;
                balanceItemDetail.CreatedById = items.CreatedById;
                balanceItemDetail.CreatedByName = items.CreatedByName;
                balanceItemDetail.CreatedOn = items.CreatedOn;
                balanceItemDetail.ModifiedById = items.ModifiedById;
                balanceItemDetail.ModifiedByName = items.ModifiedByName;
                balanceItemDetail.ModifiedOn = items.ModifiedOn;
                balanceItemDetail.DeletionStateCode = items.DeletionStateCode;
                balanceItemDetail.UniqueId = items.UniqueId;
                balanceItemDetail.CurrencyCode = items.CurrencyCode;
                db.BalanceItemDetails.AddObject(balanceItemDetail);
            }

            return true;
        }
        /// <summary>
        /// 退款下的财务子表下的ID的值
        /// </summary>
        public string[] FinanceCutomerOrder(ErpEntities db, byte[] FeeitemName, string[] FeeMount, string ReturnOrderNo, string CurrencyCode)
        {
            // Builds OrderItem2FinanceDetails rows for a refund and returns their ids by position,
            // for FinancialRefund to link balance items to them.
            ReturnOrder ReturnOrders = db.ReturnOrders.FirstOrDefault(p => p.ReturnOrderNo == ReturnOrderNo);
            //退货单商品项
            var ReturnOrderItemso = db.ReturnOrderItems.Where(p => p.ReturnOrderId == ReturnOrders.ReturnOrderId);
            long Ids = 0;
            foreach (var item in ReturnOrderItemso)
            {
                // After the loop, Ids holds the OrderId of the last return item's customer order
                // item, or 0 when the return order has no items. A return item whose customer
                // order item is missing makes FirstOrDefault return null, and reading OrderId then
                // throws.
                Ids = db.CustomerOrderItems.FirstOrDefault(p => p.ItemId == item.CustomerOrderItemId).OrderId;
            }
            // There are 20 slots in total, shared by the fee codes and the return items. More than
            // 20 together throws IndexOutOfRangeException, and unused slots stay null.
            var FeeIds = new string[20];
            int count = 0;
            List<OrderItem2FinanceDetails> ItemFinancial = new List<OrderItem2FinanceDetails>();
            foreach (var fees in FeeitemName)
            {
                // Codes 0 and 1 leave an empty string in their slot. FinancialRefund skips the
                // same codes, so it never parses those slots.
                var FeeId = "";
                if (fees > 1)
                {
                    OrderItem2FinanceDetails Financial = new OrderItem2FinanceDetails();
                    Financial.ID = Guid.NewGuid();
                    Financial.OrderId = Ids;
                    Financial.Credit = 0;
                    // Fee rows carry ItemId 0 with zero prices and quantity 1, so their whole
                    // value sits in Debit, parsed from FeeMount at the same index.
                    Financial.Debit = decimal.Parse(FeeMount[count]);
                    Financial.Quantity = 1;
                    Financial.ItemId = 0;
                    Financial.Price = 0;
                    Financial.CnPrice = 0;
                    Financial.FeeItem = FeeitemName[count];
                    Financial.CurrencyCode = CurrencyCode;
                    ItemFinancial.Add(Financial);
                    FeeId = Financial.ID.ToString();
                }
                FeeIds[count] = FeeId;
                count++;
            }
            //退货单商品项
            var ReturnOrderItemos = db.ReturnOrderItems.Where(p => p.ReturnOrderId == ReturnOrders.ReturnOrderId);
            foreach (var Item in ReturnOrderItemos)
            {
                OrderItem2FinanceDetails ItemFinancials = new OrderItem2FinanceDetails();
                CustomerOrderItem itemid = db.CustomerOrderItems.FirstOrDefault(p => p.ItemId == Item.CustomerOrderItemId);
                ItemFinancials.ID = Guid.NewGuid();
                ItemFinancials.OrderId = Ids;
                ItemFinancials.ItemId = Item.CustomerOrderItemId;
                ItemFinancials.ShopId = itemid.ShopId;
                ItemFinancials.Credit = 0;
                // Goods rows take their currency from the customer order item's Currency, while
                // the fee rows above use the CurrencyCode argument.
                ItemFinancials.Debit = itemid.Price * Item.ReturnQuantity;
                ItemFinancials.FeeItem = 1;
                ItemFinancials.Quantity = Item.ReturnQuantity;
                ItemFinancials.Price = itemid.Price;
                ItemFinancials.CnPrice = itemid.CnPrice;
                ItemFinancials.CurrencyCode = itemid.Currency;
                FeeIds[count] = ItemFinancials.ID.ToString();
                ItemFinancial.Add(ItemFinancials);
                count++;
            }
            foreach (var items in ItemFinancial)
            {
                // As in FinancialRefund, each collected row is copied into a new entity before it
                // is added to the context.
                OrderItem2FinanceDetails balanceItemDetail = new OrderItem2FinanceDetails();
                balanceItemDetail.ID = items.ID;
                balanceItemDetail.OrderId = items.OrderId;
                balanceItemDetail.Credit = items.Credit;
                balanceItemDetail.Debit = items.Debit;
                balanceItemDetail.Quantity = items.Quantity;
                balanceItemDetail.ItemId = items.ItemId;
                balanceItemDetail.Price = items.Price;
                balanceItemDetail.CnPrice = items.CnPrice;
                balanceItemDetail.FeeItem = items.FeeItem;
                balanceItemDetail.CurrencyCode = items.CurrencyCode;
                db.OrderItem2FinanceDetails.AddObject(balanceItemDetail);
            }
            // Example: codes {1, 3} with FeeMount {"0", "8"} and two return items give the slots
            // "", id of the fee row with debit 8, id of item 1, id of item 2, and null for the
            // rest.
            return FeeIds;
        }

        /// <summary>
        /// 创建供应商的订单费用项
        /// </summary>
        /// <param name="balance_id">供应商订单Id</param>
        /// <param name="credit">收入</param>
        /// <param name="debit">支出</param>
        /// <param name="fee_item">费用项</param>
        /// <param name="currency_code">币种</param>
        /// <param name="fee_id">扣费明细关联的招财账单</param>
        /// <param name="operation_time">支付、入账时间</param>
        /// <returns>招财账单费用明细Id</returns>
        public Guid CreateBalanceItemDetail(ErpEntities db,long balance_id, decimal? credit, decimal? debit, byte? fee_item, string currency_code, Guid? fee_id,DateTime? operation_time)
        {
			// Builds a balance item for a given balance and returns its id, so callers can store
			// it as the FeeId of a bill detail.
			Mellatec.Data.SqlClient.BalanceItemDetail balanceItemDetail = new Mellatec.Data.SqlClient.BalanceItemDetail();
			balanceItemDetail.BalanceItemId = System.Guid.NewGuid();
			balanceItemDetail.BalanceId = balance_id;
			balanceItemDetail.FeeId = fee_id;
			balanceItemDetail.OperationTime = operation_time;
			// Only positive amounts are converted and stored. Null, zero or negative values leave
			// Credit (and, below, Debit) at its default.
			if(credit.HasValue && credit.Value > 0)
			{
				if ((fee_item == 1||fee_item==7||fee_item==20))
				{
					//贷方商品费用不参与财务汇率换算
					balanceItemDetail.Credit = Mellatec.Api.AmountCurrencyConvert.UnitGoodsPrice(credit.Value, currency_code);
				}
				else
				{
					// Every fee item other than 1, 7 and 20 goes through UnitPrice with the given
					// currency.
					balanceItemDetail.Credit = Mellatec.Api.AmountCurrencyConvert.UnitPrice(credit.Value, currency_code);
				}
			}
			if(debit.HasValue && debit.Value > 0)
			{
				if ((fee_item == 1|| fee_item == 7 || fee_item == 20))
				{
					//商品费用不参与财务汇率换算
					balanceItemDetail.Debit = Mellatec.Api.AmountCurrencyConvert.UnitGoodsPrice(debit.Value, currency_code);
				}
				else
				{
					// Debit uses the same fee-item split as Credit above.
					balanceItemDetail.Debit = Mellatec.Api.AmountCurrencyConvert.UnitPrice(debit.Value, currency_code);
				}
			}
			balanceItemDetail.FeeItem = fee_item; 
			balanceItemDetail.CreatedById = MellatecContext.Current.User.UserId;
			balanceItemDetail.CreatedByName = MellatecContext.Current.User.NativeName;
			balanceItemDetail.CreatedOn = System.DateTime.Now;
			balanceItemDetail.ModifiedById = MellatecContext.Current.User.UserId;
			balanceItemDetail.ModifiedByName = MellatecContext.Current.User.NativeName;
			balanceItemDetail.ModifiedOn = System.DateTime.Now;
			balanceItemDetail.DeletionStateCode = 0;
            balanceItemDetail.UniqueId = System.Guid.NewGuid();
            balanceItemDetail.CurrencyCode = currency_code;
            db.BalanceItemDetails.AddObject(balanceItemDetail);
			// The id is generated before the entity is added, so it is valid before any save.
			return balanceItemDetail.BalanceItemId;
        }
		/// <summary>
		/// 创建退款单id
		/// </summary>
		public bool CreateOrderDetail2Refund(ErpEntities db,string refund_serial_no,long? customer_item_id,Guid fee_id)
		{
			// Records which refund serial number covers which customer order item and which
			// finance detail.
			OrderDetail2Refund detail2Refund = new OrderDetail2Refund()
			{
				ID=Guid.NewGuid(),
				RefundSerialNo=refund_serial_no,
				CustomerOrderItemId= customer_item_id,
				DetailId=fee_id
			};
			db.OrderDetail2Refund.AddObject(detail2Refund);
			return true;
		}
		/// <summary>
		/// 创建采购退款单
		/// </summary>
		public bool CreatePurchaseDetail2Refund(ErpEntities db, string refund_serial_no, long? purchase_item_id, Guid fee_id)
		{
			// Records which refund serial number covers which purchase item and which finance
			// detail.
			PurchaseDetail2Refund detail2Refund = new PurchaseDetail2Refund()
			{
				ID = Guid.NewGuid(),
				RefundSerialNo = refund_serial_no,
				PurchaseItemId = purchase_item_id,
				DetailId= fee_id
			};
			db.PurchaseDetail2Refund.AddObject(detail2Refund);
			return true;
		}
        /// <summary>
        /// 创建财务账单
        /// </summary>
		public FinanceAmount CreateFinaceAmount(ErpEntities db, Guid finance_account_id, decimal? rate, decimal? credit, decimal? debit, string currency_code, string out_id, DateTime? income_on, DateTime? payment_on,int? website_id,string remark=null)
        {
			// The close-account check runs only when a website is given. If it throws, the
			// exception leaves before any bill is created.
			if (website_id.HasValue)
			{
				// The date checked is payment_on, else income_on, else the current time. With
				// payment_on null and income_on set, income_on is checked.
				DateTime pay_on = payment_on.HasValue ? payment_on.Value : (income_on.HasValue ? income_on.Value : System.DateTime.Now);

				Mellatec.Server.Services.Contracts.IFinanceService financeService = Mellatec.Kernel.GetService<Mellatec.Server.Services.Contracts.IFinanceService>();

				financeService.CheckFinanceCloseAccount(FinanceCloseType.ProductPurchase, pay_on, website_id.Value, MellatecContext.Current.User.Language);
			}

			var financeAmount = new FinanceAmount();
			financeAmount.AmountId = System.Guid.NewGuid();
			financeAmount.SerialNo = DB.GetSequenceNo<string>("FinanceAmount", "SerialNo");
			financeAmount.CurrencyCode = currency_code;
			financeAmount.OutId = out_id;
			financeAmount.FinanceAccountId = finance_account_id;
			financeAmount.Credit = credit;
			financeAmount.Debit = debit;
			financeAmount.IncomeOn = income_on;
			financeAmount.PaymentOn = payment_on;
			// AccountingTime uses the same preference as the check above but ends in null when
			// both dates are null, rather than the current time.
			financeAmount.AccountingTime= payment_on.HasValue? payment_on:(income_on.HasValue? income_on: null);
			financeAmount.CreatedOn = System.DateTime.Now;
			financeAmount.CreatedById = MellatecContext.Current.User.UserId;
			financeAmount.CreatedByName = MellatecContext.Current.User.NativeName;
			financeAmount.ModifiedOn = System.DateTime.Now;
			financeAmount.ModifiedById = MellatecContext.Current.User.UserId;
			financeAmount.ModifiedByName = MellatecContext.Current.User.NativeName;
			financeAmount.Rate = rate;
			financeAmount.DeletionStateCode = 0;
			financeAmount.WebsiteId = website_id;
			financeAmount.StatusId = 1;

            financeAmount.Remark = remark;
			db.FinanceAmounts.AddObject(financeAmount);
			// The entity is returned so callers can set extra fields, such as TypeId, before the
			// context is saved.
			return financeAmount;
        }
        /// <summary>
        /// 创建财务账单费用项
        /// </summary>
		public FinanceAmountDetail CreateFinanceAmountDetail(ErpEntities db, Guid account_id, decimal? credit, decimal? debit, string currency_code, Guid? fee_id, byte fee_item, byte fee_type_id, string out_id=null,string remark=null)
        {
			// The account_id argument is stored as AmountId, so callers pass the AmountId of the
			// bill this detail belongs to.
			var detail = new FinanceAmountDetail();
			detail.DetailId = System.Guid.NewGuid();
			detail.AmountId = account_id;
			detail.Credit = credit;
			detail.Debit = debit;
			detail.CurrencyCode = currency_code;
			detail.FeeId = fee_id;
			detail.FeeItem = fee_item;
			detail.FeeTypeId = fee_type_id;
			detail.CreatedOn = System.DateTime.Now;
			detail.CreatedById = MellatecContext.Current.User.UserId;
			detail.CreatedByName = MellatecContext.Current.User.NativeName;
			detail.ModifiedById = MellatecContext.Current.User.UserId;
			detail.ModifiedByName = MellatecContext.Current.User.NativeName;
			detail.ModifiedOn = System.DateTime.Now;
			detail.DeletionStateCode = 0;
			detail.OutId = out_id;
			detail.Remark = remark;
			db.FinanceAmountDetails.AddObject(detail);
			return detail;
        }
        /// <summary>
        /// 创建普通的账单项
        /// </summary>
		public BalanceItemDetail CreateBalanceItemDetail(ErpEntities db,decimal? credit, decimal? debit, byte? fee_item, string currency_code, Guid? fee_id)
        {
			// Same amount conversion as the balance-bound overload, but BalanceId is fixed at 0
			// and the entity itself is returned instead of its id.
			var balanceItemDetail = new BalanceItemDetail();
			balanceItemDetail.BalanceItemId = System.Guid.NewGuid();
			balanceItemDetail.BalanceId = 0;
			balanceItemDetail.FeeId = fee_id;
			if (credit.HasValue && credit.Value > 0)
			{
				if ((fee_item == 1 || fee_item == 7 || fee_item == 20))
				{
					//贷方商品费用不参与财务汇率换算
					balanceItemDetail.Credit = Mellatec.Api.AmountCurrencyConvert.UnitGoodsPrice(credit.Value, currency_code);
				}
				else
				{
					balanceItemDetail.Credit = Mellatec.Api.AmountCurrencyConvert.UnitPrice(credit.Value, currency_code);
				}
			}
			if (debit.HasValue && debit.Value > 0)
			{
				if ((fee_item == 1 || fee_item == 7 || fee_item == 20))
				{
					//商品费用不参与财务汇率换算
					balanceItemDetail.Debit = Mellatec.Api.AmountCurrencyConvert.UnitGoodsPrice(debit.Value, currency_code);
				}
				else
				{
					balanceItemDetail.Debit = Mellatec.Api.AmountCurrencyConvert.UnitPrice(debit.Value, currency_code);
				}
			}
			balanceItemDetail.FeeItem = fee_item;
			balanceItemDetail.CreatedById = MellatecContext.Current.User.UserId;
			balanceItemDetail.CreatedByName = MellatecContext.Current.User.NativeName;
			balanceItemDetail.CreatedOn = System.DateTime.Now;
			balanceItemDetail.ModifiedById = MellatecContext.Current.User.UserId;
			balanceItemDetail.ModifiedByName = MellatecContext.Current.User.NativeName;
			balanceItemDetail.ModifiedOn = System.DateTime.Now;
			balanceItemDetail.DeletionStateCode = 0;
            balanceItemDetail.UniqueId = System.Guid.NewGuid();
            balanceItemDetail.CurrencyCode = currency_code;
            db.BalanceItemDetails.AddObject(balanceItemDetail);
			return balanceItemDetail;
        }
        /// <summary>
        /// 创建箱子物流的财务扣费
        /// </summary>
		public Guid CreateBoxFreightItemDetail(ErpEntities db, string box_serial_no, byte fee_item, decimal? credit, decimal? debit, string currency_code, DateTime? operation_time, string order_no)
        {
			// Box freight amounts always go through UnitPrice, with no goods exception by fee
			// item. Non-positive amounts are left unset.
			var balanceItemDetail = new BoxFreightItem2FinanceDetails();
			balanceItemDetail.ID = System.Guid.NewGuid();
			balanceItemDetail.BoxSerialNo = box_serial_no;
			balanceItemDetail.FeeItem = fee_item;
			if (credit.HasValue && credit.Value > 0)
			{
				balanceItemDetail.Credit = Mellatec.Api.AmountCurrencyConvert.UnitPrice(credit.Value, currency_code);
			}
			if (debit.HasValue && debit.Value > 0)
			{
				balanceItemDetail.Debit = Mellatec.Api.AmountCurrencyConvert.UnitPrice(debit.Value, currency_code);
			}
			balanceItemDetail.CurrencyCode = currency_code;
			balanceItemDetail.OperationTime = operation_time;
			balanceItemDetail.OrderNo = order_no;
			db.BoxFreightItem2FinanceDetails.AddObject(balanceItemDetail);
			return balanceItemDetail.ID;
        }
        /// <summary>
        /// 创建物流的财务扣费
        /// </summary>
        /// <param name="purchase_order_no">采购单如果是1688结算单需要包含PurchaseOrderNo也必须存</param>
		public void CreateFreightItemDetail(ErpEntities db, string express_no, string company_name,byte fee_item, byte freight_type_id, decimal? credit, decimal? debit, string currency_code, DateTime? operation_time, string purchase_order_no)
        {
			// Freight amounts are stored exactly as passed, with no currency conversion and no
			// positive-only filter.
			var balanceItemDetail = new FreightItem2FinanceDetails();
			balanceItemDetail.ID = System.Guid.NewGuid();
			balanceItemDetail.ExpressNo = express_no;
			balanceItemDetail.ExpressCompanyName = company_name;
			balanceItemDetail.FeeItem = fee_item;
			balanceItemDetail.FreightTypeId = freight_type_id;
			balanceItemDetail.Credit=credit;
			balanceItemDetail.Debit=debit;
			balanceItemDetail.CurrencyCode = currency_code;
			balanceItemDetail.OperationTime = operation_time;
			// An empty or null purchase order number leaves PurchaseOrderNo at its default.
			if(!string.IsNullOrEmpty(purchase_order_no))
			{
				balanceItemDetail.PurchaseOrderNo = purchase_order_no;
			}
			db.FreightItem2FinanceDetails.AddObject(balanceItemDetail);
        }
		/// <summary>
		/// 创建物流的财务扣费
		/// </summary>
		/// <param name="purchase_order_no">采购单如果是1688结算单需要包含PurchaseOrderNo也必须存</param>
		/// <param name="detail_id">退款批次的关联表</param>
		public void CreateFreightItemDetail(ErpEntities db, string express_no, string company_name, byte fee_item, byte freight_type_id, decimal? credit, decimal? debit, string currency_code, DateTime? operation_time, string purchase_order_no,Guid? detail_id)
		{
			// Same as the overload above, plus the link to a refund-batch detail through DetailId.
			var balanceItemDetail = new FreightItem2FinanceDetails();
			balanceItemDetail.ID = System.Guid.NewGuid();
			balanceItemDetail.ExpressNo = express_no;
			balanceItemDetail.ExpressCompanyName = company_name;
			balanceItemDetail.FeeItem = fee_item;
			balanceItemDetail.FreightTypeId = freight_type_id;
			balanceItemDetail.Credit = credit;
			balanceItemDetail.Debit = debit;
			balanceItemDetail.CurrencyCode = currency_code;
			balanceItemDetail.OperationTime = operation_time;
			if (!string.IsNullOrEmpty(purchase_order_no))
			{
				balanceItemDetail.PurchaseOrderNo = purchase_order_no;
			}
			balanceItemDetail.DetailId = detail_id;
			db.FreightItem2FinanceDetails.AddObject(balanceItemDetail);
		}
		public bool GetBanlce(string FinanceAccountId,decimal amont)
		{
			// The balance is the sum of Debit minus Credit over every bill of the account, with a
			// null amount counted as 0.
			StringBuilder str = new StringBuilder();
			str.Append("select sum(isnull(Debit,0)-isnull(Credit,0)) from [Finance].[FinanceAmounts] where [Finance].[FinanceAmounts].FinanceAccountId=@FinanceAccountId");
			// A null account id is sent as DBNull, so the filter matches no rows and the balance
			// comes out as 0.
			DataSet ds = DB.GetDataSet(str.ToString(), DB.DataBase.ERP, new SqlParameter("@FinanceAccountId", (object)FinanceAccountId ?? DBNull.Value));
			decimal banlce = 0;
			if (ds != null)
			{
				DataTable dt = ds.Tables[0];
				// SUM over no rows yields NULL, whose string form is empty, so the balance stays
				// 0.
				if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
				{
					banlce = decimal.Parse(dt.Rows[0][0].ToString());
				}

			}
			// Example: debits 500 and credits 200 give a balance of 300. A request of 250 returns
			// true and a request of 350 returns false. With a balance of 0, only an amount of 0 or
			// less returns true.
			if (banlce>=amont)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// 创建商品订单的财务扣费
		/// </summary>
		public Guid CreateOrderItemDetail(ErpEntities db,long order_id,long? item_id, long? shop_id, byte fee_item, decimal? credit, decimal? debit,int? quantity,decimal? price,decimal? cn_price, string currency_code, DateTime? operation_on)
        {
			// Creates an order fee row and returns its id. Prices and quantity are stored as
			// given, while credit and debit go through the same fee-item-dependent conversion as
			// the balance items.
			var balanceItemDetail = new OrderItem2FinanceDetails();
			balanceItemDetail.ID = System.Guid.NewGuid();
			balanceItemDetail.OrderId = order_id;
			balanceItemDetail.FeeItem = fee_item;
			balanceItemDetail.ItemId = item_id;
			balanceItemDetail.ShopId = shop_id;
			balanceItemDetail.Price = price;
			balanceItemDetail.CnPrice = cn_price;
			balanceItemDetail.Quantity = quantity;
			if (credit.HasValue && credit.Value > 0)
			{
				if ((fee_item == 1 || fee_item == 7 || fee_item == 20))
				{
					//贷方商品费用不参与财务汇率换算
					balanceItemDetail.Credit = Mellatec.Api.AmountCurrencyConvert.UnitGoodsPrice(credit.Value, currency_code);
				}
				else
				{
					balanceItemDetail.Credit = Mellatec.Api.AmountCurrencyConvert.UnitPrice(credit.Value, currency_code);
				}
			}
			if (debit.HasValue && debit.Value > 0)
			{
				if ((fee_item == 1 || fee_item == 7 || fee_item == 20))
				{
					//商品费用不参与财务汇率换算
					balanceItemDetail.Debit = Mellatec.Api.AmountCurrencyConvert.UnitGoodsPrice(debit.Value, currency_code);
				}
				else
				{
					balanceItemDetail.Debit = Mellatec.Api.AmountCurrencyConvert.UnitPrice(debit.Value, currency_code);
				}
			}
			balanceItemDetail.CurrencyCode = currency_code;
			balanceItemDetail.OperationTime = operation_on;
			db.OrderItem2FinanceDetails.AddObject(balanceItemDetail);
			return balanceItemDetail.ID;
        }
        /// <summary>
        /// 创建商品采购单的扣费
        /// </summary>
		public Guid CreatePurchaseItemDetail(ErpEntities db, long purchase_order_id, long? purchase_item_id, byte fee_item, decimal? credit, decimal? debit, int? quantity, decimal? price, string currency_code, DateTime? operation_on)
        {
			// Purchase fee rows store all amounts unconverted. The returned id is used as a FeeId,
			// for example by the surplus row in PayPurchaseOrdersByFinance.
			var balanceItemDetail = new PurchaseItem2FinanceDetails();
			balanceItemDetail.ID = System.Guid.NewGuid();
			balanceItemDetail.PurchaseOrderId = purchase_order_id;
			balanceItemDetail.PurchaseItemId = purchase_item_id;
			balanceItemDetail.FeeItem = fee_item;
			balanceItemDetail.Credit = credit;
			balanceItemDetail.Debit = debit;
			balanceItemDetail.Quantity = quantity;
			balanceItemDetail.Price = price;
			balanceItemDetail.CurrencyCode = currency_code;
			balanceItemDetail.OperationTime = operation_on;
			db.PurchaseItem2FinanceDetails.AddObject(balanceItemDetail);
			return balanceItemDetail.ID;
        }

        /// <summary>
        /// 更新付款金额
        /// </summary>
		public void UpdateFinanceAmounts(ErpEntities db, long purchase_order_id, decimal amount, string out_id, DateTime? operation_on)
        {
			// Finds the bill that has at least one detail whose FeeId points at a positive-credit
			// purchase fee row of this order. When several bills qualify, FirstOrDefault takes
			// one.
			var financeAmount = db.FinanceAmounts.Where(a => db.PurchaseItem2FinanceDetails.Join(db.FinanceAmountDetails, b => (Guid?)b.ID, c => c.FeeId, (b, c) => new { b, c }).Where(x => x.b.PurchaseOrderId == purchase_order_id && x.b.Credit > 0).Select(x => x.c.AmountId).Distinct().Contains(a.AmountId)).FirstOrDefault();
			// Without such a bill, or when the bill's Credit is null, nothing is changed.
			if (financeAmount != null && financeAmount.Credit != null)
			{
				financeAmount.OutId = out_id;
				// PaymentOn is replaced only when a time is given. The close-account check then
				// runs against that time, and if it throws, OutId and PaymentOn have already been
				// changed on the tracked bill.
				if (operation_on.HasValue)
				{
					financeAmount.PaymentOn = operation_on;
					if(financeAmount.WebsiteId.HasValue)
					{
						Mellatec.Server.Services.Contracts.IFinanceService finance_service = Mellatec.Kernel.GetService<Mellatec.Server.Services.Contracts.IFinanceService>();
						finance_service.CheckFinanceCloseAccount(Mellatec.Api.Enums.FinanceCloseType.ProductPurchase, operation_on.Value, financeAmount.WebsiteId.Value, MellatecContext.Current.User.Language);
					}
				}
				// The bill's details are brought in line with the new amount. The bill's own
				// Credit is then set to the new amount.
				if(financeAmount.Credit.Value != amount)
				{
					// The bill's details are loaded in database order, which is the order in which
					// reductions are applied.
					var list = db.FinanceAmountDetails.Where(p => p.AmountId == financeAmount.AmountId).ToList();
					if(list.Count()>0)
					{
						if (financeAmount.Credit > amount)
						{
							// Lowering the bill: the difference is taken from the details in turn.
							// A detail larger than what is left is reduced, and any other is
							// deleted. Example: Credit 100 and new amount 70 give 30 to remove;
							// details 20 and 80 become: 20 deleted (10 left), 80 reduced to 70.
							decimal leftAmount = financeAmount.Credit.Value - amount;
							foreach (var item in list)
							{
								// Once the difference is used up, the remaining details are left
								// untouched.
								if (leftAmount > 0)
								{
									var financeDetail = db.PurchaseItem2FinanceDetails.FirstOrDefault(p => p.ID == item.FeeId);
									if (item.Credit != null && item.Credit.Value > leftAmount)
									{
										item.Credit = item.Credit.Value - leftAmount;
										leftAmount = 0;
									}
									else
									{
										leftAmount = leftAmount - item.Credit.Value;
										db.FinanceAmountDetails.DeleteObject(item);
									}
								}

							}
						}
						else
						{
							// Raising the bill adds one detail for the difference, with fee item 1
							// and FeeTypeId 1 but no FeeId. Example: Credit 70 and new amount 100
							// add a detail of 30.
							var leftAmount = amount - financeAmount.Credit.Value;
							CreateFinanceAmountDetail(db, financeAmount.AmountId, leftAmount, null, financeAmount.CurrencyCode, null, 1, 1);
						}
					}
					// This runs even when the bill has no details, in which case only the bill's
					// Credit changes.
					financeAmount.Credit = amount;
				}				
			}
        }
		/// <summary>
		/// 创建财务结算中心
		/// </summary>
        public Guid CreateFinanceSettlementCenter(ErpEntities db, byte settlement_type_id, Guid bussiness_id,string remark,Guid customer_id,string customer_name,Guid company_id,string company_name, bool is_internal, DateTime operation_time)
        {
			// A settlement entry gets a serial number from the FinanceSettlementCenter sequence
			// and starts with status 1. Its id is returned for the detail rows.
			var financeSettlement = new FinanceSettlementCenter();
			financeSettlement.ID = Guid.NewGuid();
			financeSettlement.SerialNo = DB.GetSequenceNo<string>("FinanceSettlementCenter", "SerialNo");
			financeSettlement.TypeId = settlement_type_id;
			financeSettlement.BusinessId = bussiness_id;
			financeSettlement.Remark = remark;
			financeSettlement.CustomerID = customer_id;
			financeSettlement.CompanyID = company_id;
			financeSettlement.CreatedOn = System.DateTime.Now;
			financeSettlement.CreatedByName = MellatecContext.Current.User.NativeName;
			financeSettlement.ModifiedOn = System.DateTime.Now;
			financeSettlement.ModifiedByName = MellatecContext.Current.User.NativeName;
			financeSettlement.StatuID = 1;
			financeSettlement.CustomerName = customer_name;
			financeSettlement.CompanyName = company_name;
			financeSettlement.OperationTime = operation_time;
			db.FinanceSettlementCenters.AddObject(financeSettlement);
			return financeSettlement.ID;
        }
		/// <summary>
		/// 生成财务结算中心费用项
		/// </summary>
        public Guid CreateFinanceSettlementCenterDetail(ErpEntities db, Guid settlement_id, byte fee_item_id, decimal? credit, decimal? debit, string currency_code, DateTime operation_time)
        {
			// Settlement details are stored as given and joined to their entry through
			// SettlementId.
			var financeAmountDetail = new FinanceSettlementCenterDetail();			
			financeAmountDetail.ID = Guid.NewGuid();
			financeAmountDetail.FeeItem = fee_item_id;
			financeAmountDetail.SettlementId = settlement_id;
			financeAmountDetail.Credit = credit;
			financeAmountDetail.Debit = debit;
			financeAmountDetail.OperationTime = operation_time;
			financeAmountDetail.CurrencyCode = currency_code;
			db.FinanceSettlementCenterDetails.AddObject(financeAmountDetail);
			return financeAmountDetail.ID;
		}
		/// <summary>
		/// 采购单批量扣费-财务扣费
		/// </summary>
		public bool PayPurchaseOrdersByFinance(ErpEntities db, List<PayPurchaseOrder> pur_list, long agent_account_id, DateTime pay_on, long user_id, string user_name)
		{
			try
			{
				// The pay account is the default pay account of the given agent account, among
				// non-deleted agent accounts only.
				var payAccount=db.MallPayAccounts.Join(db.MallAgentAccounts,a=>a.MallPayAccountId,b=>b.DefaultPayAccountId,(a,b)=> new { a,b }).Where(a => a.b.AccountId == agent_account_id && a.b.DeletionStateCode == 0).Select(a=>a.a).FirstOrDefault();

				if (payAccount==null)
				{
					throw new Exception("未找到付款记录");
				}
				// finance_account_id is the pay account's own finance account and receives one
				// bill per purchase order. financeaccount, found below, is the bank account bound
				// to it and receives the batch total.
				var finance_account_id = payAccount.FinanceAccountId;//获取选择的付款账户

				//判断是否绑定财务支付账户
				if (payAccount.FinanceAccountId == null)
				{
					throw new Exception("支付账号未绑定对应的银行账户。");
				}
				// A relation flagged IsDefault is preferred. Any other relation of the same
				// account is tried only when no default exists.
				var financeaccount = db.FinanceAccountRelations.Join(db.FinanceAccounts, a => a.FinanceAccountBankId, b => b.FinanceAccountId, (a, b) => new { a, b }).Where(a => a.a.FinanceAccountId == payAccount.FinanceAccountId.Value && a.a.IsDefault == true).Select(a => a.b).FirstOrDefault();

				if (financeaccount == null)
				{
					//财务账户为空则尝试重新匹配
					financeaccount = db.FinanceAccountRelations.Join(db.FinanceAccounts, a => a.FinanceAccountBankId, b => b.FinanceAccountId, (a, b) => new { a, b }).Where(a => a.a.FinanceAccountId == payAccount.FinanceAccountId.Value).Select(a => a.b).FirstOrDefault();
				}

				if (financeaccount == null)
				{
					throw new Exception("未找到对应财务支付账号");
				}
				// Zero or negative totals are rejected before anything is added for the batch.
				var pay_amount = pur_list.Sum(p => p.Amount);//扣费总金额
				if (pay_amount <= 0)
				{
					throw new Exception("支付金额不能小于等于0");
				}
				// This variable is overwritten for each purchase order, so the bank-side bill at
				// the end gets the website of the last order in the list.
				int? Websitid = null;
				//财务流水批次记录
				var record = new PurchaseOrderFinanceAmountRecord();
				// One batch record groups every purchase-order payment of this call through
				// RecordId. Its totals and bill link are filled in after the loop.
				record.RecordId = Guid.NewGuid();
				record.SerialNo = DB.GetSequenceNo<string>("FinanceAmountRecords", "SerialNo");
				record.FinanceAccountId = financeaccount.FinanceAccountId;
				record.CurrencyCode = "RMB";
				record.PaymentOn = pay_on;
				record.AccountingTime = pay_on; //本地入账时间
				record.CreatedById = user_id;
				record.CreatedOn = System.DateTime.Now;
				record.CreatedByName = user_name;
				record.ModifiedById = user_id;
				record.ModifiedOn = System.DateTime.Now;
				record.ModifiedByName = user_name;
				record.FinanceTypeId = 2;//操作类型：扣费
				record.DeletionStateCode = 0;
				db.PurchaseOrderFinanceAmountRecords.AddObject(record);
				int count = 0;//扣费次数
				foreach (var purOrder in pur_list)
				{
					//通过采购单找财务方支付信息记录
					var po = db.PurchaseOrders.FirstOrDefault(p => p.PurchaseOrderId == purOrder.PurchaseOrderId);

					// An unknown purchase order id aborts the whole batch through the catch below.
					// Rows queued for earlier orders stay in the context.
					if (po == null)
					{
						throw new Exception("在系统中未找到PurchaseOrderId:" + purOrder.PurchaseOrderId);
					}
					// Each purchase order gets an operation row tying its paid amount to the batch
					// record, and later to its own bill.
					var opt = new PurchaseOrder2FinanceOperations
					{
						ID = Guid.NewGuid(),
						PurchaseOrderId = purOrder.PurchaseOrderId,
						PurchaseAmount = purOrder.Amount,
						OperationById = user_id,
						OperationByName = user_name,
						OperationTime = System.DateTime.Now,
						OperationTypeId = 1,
						RecordId = record.RecordId
					};
					db.PurchaseOrder2FinanceOperations.AddObject(opt);
					//获取币种 或者站点信息

					var ordr = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == po.CustomerOrderNo);
					// The website comes from the customer order with the purchase order's
					// CustomerOrderNo, else from the stocking application with that number. First
					// throws when neither exists.
					if (ordr != null)
					{
						Websitid = ordr.WebsiteId;
					}
					else
					{
						var apply = db.ApplyForStockingOrders.First(p => p.OrderNo == po.CustomerOrderNo);
						Websitid = apply.WebSiteID;
					}

					//创建流水主表-》费用项统一扣费
					var list = db.PurchaseItem2FinanceDetails.Where(p => p.PurchaseOrderId == po.PurchaseOrderId && p.Credit > 0).ToList();

					// Each purchase order gets its own bill on the pay account's finance account,
					// crediting the amount paid, dated pay_on, in RMB. With a website set, it runs
					// the close-account check against pay_on.
					var paymentAmount=CreateFinaceAmount(db,finance_account_id.Value,null,purOrder.Amount,null,"RMB", "",null,pay_on,Websitid,null);

					// TypeId 3 is set on both the per-order bills and the batch bill.
					paymentAmount.TypeId = 3;
					opt.FinanceAmountId = paymentAmount.AmountId;

					paymentAmount.PaymentOn = pay_on;

					// The paid amount is spread over the order's positive-credit fee rows in list
					// order. Each piece becomes a bill detail linked to its fee row, and
					// ActualAmount records the part covered.
					decimal count_way_all = 0;
					//总付款金额-》拆分付款金额到每一个采购费用项上-》因为要对接财务账单
					foreach (var detail in list)
					{
						// Once the whole amount is placed, the remaining fee rows get no detail
						// and keep their ActualAmount.
						if (count_way_all >= purOrder.Amount)
						{
							break;
						}
						decimal total_left = purOrder.Amount - count_way_all;
						// Example: a payment of 150 over fee rows 100 and 80. The first row gets
						// 100. For the second, 50 is left and 80 ≥ 50, so it gets 50 and
						// ActualAmount 50.
						if (detail.Credit >= total_left)
						{
							CreateFinanceAmountDetail(db,paymentAmount.AmountId, total_left, null, "RMB",detail.ID, detail.FeeItem, 1, "");
							count_way_all = purOrder.Amount;

							//设置原采购款项扣费的真实金额
							detail.ActualAmount = total_left;
						}
						else
						{
							CreateFinanceAmountDetail(db,paymentAmount.AmountId, detail.Credit, null, "RMB", detail.ID, detail.FeeItem, 1, "");
							count_way_all = count_way_all + detail.Credit.Value;

							//设置原采购款项扣费的真实金额
							detail.ActualAmount = detail.Credit;
						}
					}

					//处理不成功（说明订单金额比采购费用项总额大 -》这时需要单独走一个訂金抵扣单-》在采购费用项上插入一条抵扣操作）
					if (purOrder.Amount > count_way_all)
					{
						// Any payment above the fee rows' total becomes a new purchase fee row for
						// the surplus, plus a detail linked to it. Paying 250 against rows 100 and
						// 80 adds a row and a detail of 70.
						decimal amount = purOrder.Amount - count_way_all;
						//如果一个扣费明细都没有通过 那说明该采购单的费用是一个抵扣项
						var purchaseItemDetail = CreatePurchaseItemDetail(db,po.PurchaseOrderId, null, 1, amount, null, null, null, "RMB", DateTime.Now);//写入一条采购费用明细->再把扣费明细建立关系-》这样财务记账是正确的-》否则财务报表不是真实的数据
						CreateFinanceAmountDetail(db,paymentAmount.AmountId, amount, null, "RMB", purchaseItemDetail, 1, 1, "");
					}
					count++;
				}
                //更新主表金额
                record.PurchaseAccountId = finance_account_id;
                // Credit and TotalAmount both hold the batch sum of the requested amounts.
                record.Credit = pay_amount;
                record.TotalAmount = pay_amount;
                // The bank-side bill credits the batch total on the bank finance account, with a
                // single detail for it (fee item 1, type 1, no FeeId) when the total is positive.
                var finance_amount = CreateFinaceAmount(db,financeaccount.FinanceAccountId, null, record.TotalAmount, null, "RMB", "",null,pay_on,Websitid);
				finance_amount.TypeId = 3;

				//采购支出费用计入采购商的财务费用项
				if (record.TotalAmount > 0)
				{
					CreateFinanceAmountDetail(db,finance_amount.AmountId, record.TotalAmount, null, "RMB", null, 1, 1, "");
				}
				// The batch record points at the bank-side bill, while each operation row points
				// at its own per-order bill.
				record.AccountId = finance_amount.AmountId;
				return true;
			}
			catch (Exception ex)
			{
				// Any exception is logged with its message and turned into false. Entities added
				// before the failure stay in the caller's context.
				Mellatec.Trace.ServerSide.Instance.Info("批量扣费失败，失败原因：" + ex.Message);
				return false;
			}
		}       
    }
}
