/*
 * Prices boxes that are waiting for a freight calculation, as a background worker. Run loads the
 * pending rows for one website from a stored procedure. For each row it pairs the box record that
 * has no target warehouse with its counterpart that has one, pads the counterpart's measured size
 * and derives a chargeable weight. It then looks up a customer price and a cost price through the
 * agent's freight rules and saves the results onto the box and a settlement row. All rows share
 * one ErpEntities instance, and progress goes through the BackgroundWorker passed to Run.
 */
using PelbeRex.Wms.Core;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using AsyncWorkerSetting = Mellatec.Api.Domain.AsyncWorkerSetting;
using Customer = Mellatec.Data.SqlClient.Customer;
using StockInOrder = Mellatec.Data.SqlClient.StockInOrder;

namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// The window and interval properties are filled in the constructor, and all pricing work
    /// happens in Run.
    /// </summary>
    public class AutoCalculateTransportBoxByWebsite : IAsyncWorker
    {
        #region 1.0 构造函数

        /// <summary>
        /// Starts from a window of 23:00:00 to 23:30:00 and an interval of 3600, then replaces all
        /// seven values with those of the worker setting returned for id 9 when that setting
        /// exists.
        /// </summary>
        public AutoCalculateTransportBoxByWebsite()
        {
            int fromHour = 23;
            int fromMinute = 0;
            int fromSecond = 0;
            int endHour = 23;
            int endMinute = 30;
            int endSecond = 0;
            int interval = 3600;
            AsyncWorkerSetting workerSetting = PublicMethod.GetAsyncWorker(9);
            if (workerSetting != null)
            {
                fromHour = workerSetting.FromHour;
                fromMinute = workerSetting.FromMinute;
                fromSecond = workerSetting.FromSecond;
                endHour = workerSetting.EndHour;
                endMinute = workerSetting.EndMinute;
                endSecond = workerSetting.EndSecond;
                interval = workerSetting.Interval;
            }
            FromTime = new TimeSpan(fromHour, fromMinute, fromSecond);
            EndTime = new TimeSpan(endHour, endMinute, endSecond);
            IntevalSecondes = interval;
        }

        #endregion

        #region 2.0 公共属性

        public TimeSpan EndTime
        {
            get;
            set;
        }

        public TimeSpan FromTime
        {
            get;
            set;
        }

        public int IntevalSecondes
        {
            get;
            set;
        }

        /// <summary>
        /// 迭代工作的后台线程
        /// </summary>
        public BackgroundWorker BackgroundWorker
        {
            get
            {
                // Null until Run has been called, since Run stores the worker it receives.
                return _bw;
            }
        }

        #endregion

        private BackgroundWorker _bw;
        public string Description
        {
            // Reading this property always throws NotSupportedException.
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// 执行的任务类型
        /// </summary>
        public string GroupName
        {
            get { return "tpCaluFreight"; }
        }

        public string Name
        {
            get { return "印尼箱子报价"; }
        }

        public void Run(BackgroundWorker bw)
        {
            // Stored first because every progress message below, including those in the catch
            // block, goes through _bw.
            _bw = bw;
            PublicMethod pmd = new PublicMethod();
            // One context serves every row, so entities tracked and modified for a row stay in it
            // until SaveChanges or the DiscardChanges in the catch block.
            using (ErpEntities detail = new ErpEntities())
            {
                SqlParameter[] pam =
                    {
                         new SqlParameter("@WebsiteId", 1032)
                    };
                DataSet src = Mellatec.Data.SqlClient.DB.GetDataSet(Mellatec.Data.SqlClient.DB.DataBase.Erp, "dbo.GetWaitCalculateTransportBoxesByWebsite", pam);
                // With no rows the method returns without reporting any progress.
                if (src.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRowView drv in src.Tables[0].DefaultView)
                    {
                        // Each row has its own try, so a failing row is reported and the loop
                        // moves on to the next row.
                        try
                        {
                            #region
                            #region
                            string boxserialNo = drv["BoxSerialNo"].ToString();
                            // The serial number may match several box records; the one without a
                            // TargetWarehouseId receives the calculated prices. If there is none,
                            // the row is skipped without a message.
                            StockOutBox transportBox = detail.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == boxserialNo && p.TargetWarehouseId == null);
                            if (transportBox == null)
                            {
                                continue;
                            }
                            // A missing category throws, and the catch block reports it for this
                            // row.
                            int? free_type = transportBox.BoxCategoryId;
                            if (!free_type.HasValue)
                            {
                                throw new Exception("未找到分类");
                            }
                           
                            // The counterpart shares the serial number but has a target warehouse
                            // and a different BoxId. Its weight, volume, sides, category and
                            // stock-in orders are the inputs, while the results are written to
                            // transportBox.
                            StockOutBox box = detail.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == transportBox.BoxSerialNo && p.TargetWarehouseId != null && p.BoxId != transportBox.BoxId);
                            string customerCode = transportBox.CustomerCode;
                            // Rows without a freight type are skipped without a message.
                            if (string.IsNullOrEmpty(drv["TranationalFreightTypeId"].ToString()))
                            {
                                continue;
                            }
                            bool isCompany = false;
                            // Only the exact text "1" marks a company. Any other value, including
                            // empty, leaves isCompany false, which later enables the agent fee.
                            if (drv["IsCompany"].ToString() == "1")
                            {
                                isCompany = true;
                            }
                            // byte.Parse throws for non-numeric or out-of-range text, and that
                            // exception is reported for this row.
                            byte freight_type_id = byte.Parse(drv["TranationalFreightTypeId"].ToString());
                            Guid agentId = Guid.Empty;
                            // The agent id is required, and Guid.Parse throws on malformed text.
                            if (!string.IsNullOrEmpty(drv["agentId"].ToString()))
                            {
                                agentId = Guid.Parse(drv["agentId"].ToString());
                            }
                            else
                            {
                                throw new Exception("为获取到代理的报价规则");
                            }
                            Customer customer = detail.Customers.FirstOrDefault(p => p.CustomerCode == customerCode);
                            if (customer == null)
                            {
                                continue;
                            }
                            // The customer's rank must exist, even though nothing else in the row
                            // uses it.
                            if (detail.CustomerRanks.FirstOrDefault(l => l.RankId == customer.RankId) == null)
                            {
                                throw new Exception("未找到等级信息");
                            }
                            // Rule type 2 supplies the customer price and rule type 3 supplies the
                            // cost price. Both must be live (DeletionStateCode 0), and
                            // FirstOrDefault takes one if several match.
                            Agent2FreightRules defaultRule = detail.Agent2FreightRules.FirstOrDefault(p => p.AgentId == agentId && p.RuleTypeId == 2 && p.DeletionStateCode == 0);
                            if (defaultRule == null)
                            {
                                throw new Exception("未找到代理默认运费报价规则");
                            }
                            Agent2FreightRules returnPriceRule = detail.Agent2FreightRules.FirstOrDefault(p => p.AgentId == agentId && p.RuleTypeId == 3 && p.DeletionStateCode == 0);
                            if (returnPriceRule == null)
                            {
                                throw new Exception("未找到运费成本报价规则");
                            }
                            Guid client_rule_id = defaultRule.UniqueId;
                            Guid cost_rule_id = returnPriceRule.UniqueId;
                            // The default padding ratio of 0.02 is kept when the weight is 50 or
                            // more.
                            decimal boxWidth = (decimal)0.02;
                            // Only boxes without a customer freight amount and without
                            // PayFreightOn, but with weight and volume, are priced. Other rows end
                            // without a save and without a message.
                            if (transportBox.ShouldIncomeCN2THFreightAmount == null && transportBox.PayFreightOn == null && transportBox.BoxWeight != null && transportBox.BoxVolume != null)
                            {
                                decimal weight = box.BoxWeight == null ? 0 : box.BoxWeight.Value;
                                // The weight is rounded before the bands are chosen, so 0.99996
                                // becomes 1.0000 and gets 0.03. Likewise 0.5 gets 0.05, 9.99 gets
                                // 0.03 and 10 gets 0.01.
                                weight = decimal.Round(weight, 4);
                                if (weight < 1)
                                {
                                    boxWidth = 0.05m;
                                }
                                else if (weight >= 1 && weight < 10)
                                {
                                    boxWidth = (decimal)0.03;
                                }
                                else if (weight >= 10 && weight < 50)
                                {
                                    boxWidth = (decimal)0.01;
                                }
                                decimal volume = box.BoxVolume.Value;
                                decimal size;
                                // When all three sides exist and the length is positive, each side
                                // is padded by its share of the summed sides and rounded up, and
                                // the padded sides are also written onto transportBox. Otherwise
                                // the stored volume is scaled by 1 plus the ratio.
                                if (box.BoxLength != null && box.BoxWidth != null && box.BoxHeight != null && box.BoxLength > 0)
                                {
                                    decimal length_width_height = (decimal)box.BoxLength + (decimal)box.BoxWidth + (decimal)box.BoxHeight;
                                    decimal length1 = GetFuDongSize(boxWidth, (decimal)box.BoxLength, length_width_height);
                                    decimal width1 = GetFuDongSize(boxWidth, (decimal)box.BoxWidth, length_width_height);
                                    decimal height1 = GetFuDongSize(boxWidth, (decimal)box.BoxHeight, length_width_height);
                                    transportBox.BoxLength = length1;
                                    transportBox.BoxHeight = height1;
                                    transportBox.BoxWidth = width1;
                                    // Example with ratio 0.03 and sides 40, 30, 20 (sum 90): the
                                    // sides pad to 41, 31 and 21, so the volume is 26691 / 1000000
                                    // = 0.026691, which rounds to 0.0267.
                                    volume = decimal.Round(length1 * width1 * height1 / (decimal)1000000.0, 4);
                                }
                                else
                                {
                                    // Example: a volume of 0.05 with ratio 0.02 becomes 0.051.
                                    size = 1 + boxWidth;
                                    volume = decimal.Round(size * (decimal)box.BoxVolume, 4);
                                }
                                // The floor of 0.0006 gives a volumetric weight of 0.1 below.
                                if (volume <= (decimal)0.0006)
                                {
                                    volume = (decimal)0.0006;
                                }

                                //推算重量
                                decimal _weight = decimal.Round(volume * 1000000 / 6000, 4);
                                if (_weight > weight)
                                {
                                    weight = _weight;
                                }
                                // The minimum uses the freight type stored on transportBox, not
                                // the row's type used for pricing. Type 2 has a minimum of 0.10,
                                // and every other value, null included, has a minimum of 1.00.
                                free_type = transportBox.TranationalFreightTypeId;
                                if (free_type == 2)
                                {
                                    if (weight <= 0.10m)
                                    {
                                        weight = 0.10m;
                                    }
                                }
                                else if (weight <= 1.00m)
                                {
                                    weight = 1.00m;
                                }


                                // Each express order's positive freight is added only when this
                                // box is the earliest-created box holding a stock-in order of that
                                // express order. A fee shared by several boxes is therefore
                                // counted once.
                                IQueryable<StockInOrder> stock_in_orders = detail.StockInOrders.Where(p => p.BoxId == box.BoxId);
                                var ExpressList = stock_in_orders.Select(p => p.ExpressOrderId).Distinct().ToList();
                                decimal totalFee = 0;
                               
                                foreach (var exId in ExpressList)
                                {
                                    // Only the first record with a positive amount is used for
                                    // each express order.
                                    ExpressFreightRecord fee = detail.ExpressFreightRecords.FirstOrDefault(p => p.ExpressOrderId == exId && p.FreightAmount > 0);

                                    if (fee != null)
                                    {
                                        var lastBox = detail.StockOutBoxes.Join(detail.StockInOrders, a => a.BoxId, b => b.BoxId,
                                                                            (a, b) => new { a = a, b = b }).Where(w => w.b.ExpressOrderId == exId)
                                                                            .OrderBy(p => p.a.CreatedOn).Select(p=>p.a).FirstOrDefault();
                                        if (lastBox!=null &&box.BoxId == lastBox.BoxId)
                                        {
                                            totalFee += (decimal)fee.FreightAmount;
                                        }
                                    }
                                }
                                if (totalFee > 0)
                                {
                                    // The stored freight is only raised. Example: a stored 30 with
                                    // a total of 45 becomes 45 on both records, while a stored 60
                                    // is left unchanged on both.
                                    if (box.BoxFreight != null)
                                    {
                                        if (box.BoxFreight < totalFee)
                                        {
                                            box.BoxFreight = totalFee;
                                            transportBox.BoxFreight = totalFee;
                                        }
                                    }
                                    else
                                    {
                                        box.BoxFreight = totalFee;
                                        transportBox.BoxFreight = totalFee;
                                    }
                                }

                                BoxPrice boxPrice = new BoxPrice();
                                BoxPrice boxCostPrice = new BoxPrice();
                                // Only freight types 2 and 3 are priced. Any other type leads to
                                // the failure message below without a save.
                                if (freight_type_id == 2 || freight_type_id == 3)
                                {
                                    // Mode 1 prices by weight, and recordTypeId 1 is stored as the
                                    // QuoteTypeId.
                                    byte calculate_mode_id = 1;
                                    decimal amount = weight;
                                    byte recordTypeId = 1;
                                    // The band is looked up with the counterpart's category, and
                                    // GetTransportBoxPrice throws when no single band matches.
                                    boxPrice = GetTransportBoxPrice(detail, client_rule_id, freight_type_id, amount, calculate_mode_id, box.BoxCategoryId);
                                    if (boxPrice != null)
                                    {
                                        // Example: a price of 12 for a weight of 4.45 gives 53.4,
                                        // which is then passed through
                                        // AmountCurrencyConvert.UnitPrice with the customer's
                                        // default currency code.
                                        decimal boxFreight = boxPrice.Price * weight;
                                        boxFreight = AmountCurrencyConvert.UnitPrice(boxFreight, customer.DefaultCurrencyCode);
                                        // A non-positive result throws before anything is set on
                                        // the box.
                                        if (boxFreight <= 0)
                                        {
                                            throw new Exception("报价金额异常");
                                        }
                                        transportBox.ShouldIncomeCN2THFreightAmount = boxFreight;
                                        // The second freight amount is set to 0, and the box is
                                        // flagged as needing payment.
                                        transportBox.ShouldIncomeTH2THFreightAmount = 0;
                                        transportBox.IsNeedPayFreight = true;
                                        transportBox.AbroadBoxWeight = weight;
                                        transportBox.AbroadBoxVolume = volume;
                                        transportBox.QuoteTypeId = recordTypeId;
                                        // The cost is priced under the rule-type-3 rule with the
                                        // same weight, mode and category.
                                        boxCostPrice = GetTransportBoxPrice(detail, cost_rule_id, freight_type_id, amount, calculate_mode_id, box.BoxCategoryId);
                                        if (boxCostPrice != null)
                                        {
                                            decimal boxCost = weight * boxCostPrice.Price;
                                            boxCost = AmountCurrencyConvert.UnitPrice(boxCost, customer.DefaultCurrencyCode);
                                            // The cost may equal but not exceed the customer
                                            // freight; otherwise the row throws.
                                            if (boxCost > boxFreight)
                                            {
                                                throw new Exception("成本的报价比报给客户高，请确认报价情况");
                                            }
                                            decimal feeAmount = 0;
                                            decimal? feeRate = null;
                                            // Only non-company rows get a fee, taken from the
                                            // agent's settlement rate of type 2. Example: freight
                                            // 100, cost 70 and rate 0.1 give 3 before currency
                                            // conversion. Without a rate row, the fee stays 0 and
                                            // the rate stays null.
                                            if (!isCompany)
                                            {
                                                AgentSettlementFeeRateDetail fee = detail.AgentSettlementFeeRateDetails.FirstOrDefault(p => p.AgentId == agentId && p.SettTypeId == 2);
                                                if (fee != null)
                                                {
                                                    feeRate = fee.FeeRate;
                                                    feeAmount = (boxFreight - boxCost) * feeRate.Value;
                                                    feeAmount = AmountCurrencyConvert.UnitPrice(feeAmount, customer.DefaultCurrencyCode);
                                                }
                                            }
                                            // One settlement row per serial number: an existing
                                            // row is overwritten, otherwise a new one is added.
                                            StockOutBoxes2Settlements stock = detail.StockOutBoxes2Settlements.FirstOrDefault(p => p.BoxSerialNo == transportBox.BoxSerialNo);
                                            if (stock != null)
                                            {
                                                stock.CustomerCost = boxFreight;
                                                stock.SettlementCost = boxCost;
                                                stock.FeeAmount = feeAmount;
                                                stock.ProfitAmount = boxFreight - boxCost;
                                                stock.FeeRate = feeRate;
                                            }
                                            else
                                            {
                                                StockOutBoxes2Settlements sto = new StockOutBoxes2Settlements
                                                {
                                                    UniqueId = Guid.NewGuid(),
                                                    BoxSerialNo = transportBox.BoxSerialNo,
                                                    CustomerCost = boxFreight,
                                                    SettlementCost = boxCost,
                                                    ProfitAmount = boxFreight - boxCost,
                                                    CreatedOn = DateTime.Now,
                                                    FeeAmount = feeAmount,
                                                    FeeRate = feeRate,
                                                    Remark = ""
                                                };
                                                detail.StockOutBoxes2Settlements.AddObject(sto);
                                            }
                                        }
                                        else
                                        {
                                            throw new Exception("未得到成本报价");
                                        }
                                        // All changes tracked for this row, including the padded
                                        // sizes, are saved in one call. If a row throws, its
                                        // changes are discarded so they are not saved together
                                        // with a later row.
                                        bool ret = detail.SaveChanges() > 0;
                                        // A save that reports changed rows is announced and ends
                                        // this row. If nothing was changed, control falls through
                                        // to the failure message below.
                                        if (ret)
                                        {
                                            _bw.ReportProgress(50, string.Format("正在计算，客户代号{0}；箱子号：{1}；国际运费：{2}；海外运费：{3}", transportBox.CustomerCode, transportBox.BoxSerialNo, transportBox.ShouldIncomeCN2THFreightAmount, transportBox.ShouldIncomeTH2THFreightAmount));
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        throw new Exception("公司客户未得到报价");
                                    }
                                }
                                // Reached for freight types other than 2 and 3, or when the save
                                // changed nothing. It reports the counterpart's unpadded weight
                                // and volume.
                                _bw.ReportProgress(50, string.Format("未报价成功，箱子号：{0}；请查原因，重量：{1}，体积：{2},客户代号：{3}", transportBox.BoxSerialNo, box.BoxWeight, box.BoxVolume, box.CustomerCode));
                            }

                            #endregion

                        }
                        catch (Exception ex)
                        {
                            detail.DiscardChanges();
                            // The message carries only the row's serial number and the exception
                            // text.
                            _bw.ReportProgress(50, string.Format("未报价成功，箱子号：{0}；请查原因，{1}", drv["BoxSerialNo"].ToString(), ex.Message));
                        }
                    }
                }
            }

            #endregion
        }
        #region off
        /// <summary>
        /// Grows size by percent times its share of total_size, then rounds up to a whole number:
        /// when Math.Round went down, 1 is added. So 40.48 and 40.5 both become 41, while 40 stays
        /// 40. A total_size of zero throws DivideByZeroException.
        /// </summary>
        public decimal GetFuDongSize(decimal percent, decimal size, decimal total_size)
        {
            decimal tmp = size * (1 + (size / total_size) * percent);
            decimal tmp_round = Math.Round(tmp, 0);
            decimal result = tmp_round;
            if ((tmp_round - tmp) >= 0)
            {
                result = tmp_round;
            }
            else
            {
                result = tmp_round + (decimal)1.0;
            }

            return result;
        }

        /// <summary>
        /// Finds the live price band of the rule whose template matches the freight type and
        /// calculation mode, with StartValue &lt; amount &lt;= EndValue. The category must equal
        /// the given one, or be null when none is given. Exactly one band must match, otherwise it
        /// throws, so the result is never null. Example: with bands (0,1] and (1,5], an amount of
        /// 1.00 falls in the first band.
        /// </summary>
        public BoxPrice GetTransportBoxPrice(ErpEntities db, Guid rule_id, byte freight_type_id, decimal amount, byte calculate_mode_id, byte? category_id)
        {
            BoxPrice result = null;
            var query_price = from a in db.Agent2FreightTemplatePriceDetails
                              from b in db.AgentFreightTemplates
                              where a.TemplateId == b.UniqueId
                              && a.RuleId == rule_id
                              && b.FreightTypeId == freight_type_id
                              && b.FreightCalculateModeId == calculate_mode_id
                              && a.StartValue < amount
                              && a.EndValue >= amount
                              && a.DeletionStateCode == 0
                              && (category_id != null ? (category_id == a.CategoryId) : (a.CategoryId == null))
                              select a;

            List<Agent2FreightTemplatePriceDetails> list = query_price.ToList();

            if (list.Count() == 0 || list.Count() > 1)
            {
                throw new Exception("未找到或者找到多个运费报价明细");
            }

            Agent2FreightTemplatePriceDetails price_detail = list.FirstOrDefault();
            // ReAmount carries the band's upper bound, and modeId carries the mode that was passed
            // in.
            result = new BoxPrice { Price = price_detail.Price, RePrice = price_detail.RePrice, modeId = calculate_mode_id, ReAmount = price_detail.EndValue };
            return result;
        }
        #endregion
    }
}
