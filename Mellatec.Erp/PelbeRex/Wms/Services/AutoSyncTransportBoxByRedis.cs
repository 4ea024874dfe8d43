/*
 * Takes one box serial number per run from a cache list, finds the matching outbound box that
 * still has a target warehouse, and adds an overseas copy of it with slightly enlarged dimensions,
 * a chargeable weight and, for three air transport types, a customer freight and an optional agent
 * settlement cost. Run does all reads and writes in one ErpEntities context and saves once at the
 * end, so any exception thrown along the way discards every pending change. GetFuDongSize enlarges
 * each dimension and GetTransportBoxPrice looks up the unit price for a weight band. Every
 * outcome, including failures, is reported through the BackgroundWorker rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Mellatec;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Api;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using System.Linq.Expressions;
using System.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Utilities.Helpers;
using PelbeRex.Data.Common.Enums;
using PelbeRex.Wms.Core;
using DB = Mellatec.Data.SqlClient.DB;
using InStockStatus = Mellatec.Api.Enums.InStockStatus;

namespace PelbeRex.Wms.Services
{
    public class AutoSyncTransportBoxByRedis : IAsyncWorker
    {
        #region 字段

        /// <summary>
        /// Holds the worker passed to the most recent Run call; the BackgroundWorker property
        /// returns it and is null until Run has been called once.
        /// </summary>
        private BackgroundWorker bw = null;

        #endregion

        #region 属性

        public string Description { get { return Name; } }

        /// <summary>
        /// TimeSpan(24, 0, 0) equals one whole day, so together with FromTime the window runs from
        /// 07:00 to the end of the day.
        /// </summary>
        public TimeSpan EndTime { get { return new TimeSpan(24, 0, 0); } }  

        public TimeSpan FromTime { get { return new TimeSpan(7, 0, 0); } }  

        public string GroupName { get { return "tpBoxAtWare"; } }

        /// <summary>
        /// Each Run pops at most one number from the list, so this interval caps how quickly the
        /// list drains.
        /// </summary>
        public int IntevalSecondes { get { return 5; } }

        public string Name { get { return "同步海外箱子-报价-空运"; } }

        public BackgroundWorker BackgroundWorker
        {
            get { return bw; }
        }

        #endregion

        #region 公开方法
        /// <summary>
        /// 同步海外箱子-做单+报价 
        /// </summary>
        /// <param name="bw"></param>
        public void Run(BackgroundWorker bw)
        {
            // Declared outside the try so the catch message can include the number; it stays empty
            // if the failure happens before the pop returns.
            string boxNo = string.Empty;
            this.bw = bw;
            try
            {
                //从redis队列获取
                var cache = Kernel.GetService<ICenterCacheService>();
                // LPop removes the head of the list, so once taken, the number is gone from the
                // list whether or not the rest of Run succeeds.
                boxNo = cache.LPop<string>("AutoSyncTransportBoxByRedis");
                if (!string.IsNullOrEmpty(boxNo))
                {
                    using (ErpEntities db = new ErpEntities())
                    {
                        // The source record is the one with a target warehouse; the overseas copy
                        // shares its serial number but has no target warehouse.
                        StockOutBox box = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == boxNo && p.TargetWarehouseId.HasValue && p.DeletionStateCode == 0);
                        if (box == null)
                        {
                            throw new Exception("未找到箱子信息");
                        }
                        // Value throws if the freight type is null; the catch reports that as a
                        // failure for this box.
                        byte transport_type = box.TranationalFreightTypeId.Value;
                        // A record with this serial number and no target warehouse means the copy
                        // already exists, so queuing the same number twice cannot create a
                        // duplicate.
                        StockOutBox tranBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == boxNo && !p.TargetWarehouseId.HasValue && p.DeletionStateCode == 0);
                        if (tranBox != null)
                        {
                            throw new Exception("已经同步过海外箱子");
                        }
                        Customer customer = db.Customers.FirstOrDefault(p => p.CustomerCode == box.CustomerCode);
                        if (customer == null)
                        {
                            throw new Exception("未找到用户信息");
                        }
                        SqlParameter[] parameters =
                            {
                                new SqlParameter("@CustomerId", customer.CustomerId),
                                new SqlParameter("@WareId", box.TargetWarehouseId.Value),
                                new SqlParameter("@FreightTypeId", transport_type)
                            };
                        // The stored procedure resolves the pricing rules for this customer,
                        // target warehouse and freight type; only its first row is read.
                        DataTable data = DB.GetData(DB.DataBase.WmsWork, "dbo.GetCustomerAgentFreightRule", parameters);
                        if (data.Rows.Count == 0)
                        {
                            throw new Exception("未找到报价信息");
                        }
                        Guid customer_rule_id = Guid.Parse(data.Rows[0]["CustomerRuleId"].ToString());
                        Guid? agent_rule_id = null;
                        // A DBNull AgentRuleId turns into an empty string here, which leaves
                        // agent_rule_id null and skips agent pricing and the settlement row.
                        if (!string.IsNullOrEmpty(data.Rows[0]["AgentRuleId"].ToString()))
                        {
                            agent_rule_id = Guid.Parse(data.Rows[0]["AgentRuleId"].ToString());
                        }
                        // The copy takes the source's cost, weight and order fields, uses the
                        // source's target warehouse as its own warehouse, starts in the
                        // IntoBagging status and records the current user as creator and modifier.
                        tranBox = new StockOutBox();
                        tranBox.BoxId = RandomHelper.GetRandomNumber();
                        tranBox.BoxCost = box.BoxCost;
                        tranBox.BoxFreight = box.BoxFreight;
                        tranBox.BoxGoodPayment = box.BoxGoodPayment;
                        tranBox.CNForkliftFee = box.CNForkliftFee;
                        tranBox.BoxCostCurrencyCode = box.BoxCostCurrencyCode;
                        tranBox.BoxSerialNo = box.BoxSerialNo;
                        tranBox.IsNormalBox = box.IsNormalBox;
                        tranBox.BoxWeight = box.BoxWeight;
                        tranBox.BoxVolume = box.BoxVolume;
                        tranBox.CTWOrderNo = box.CTWOrderNo;
                        tranBox.WarehouseId = int.Parse(box.TargetWarehouseId.Value.ToString());
                        tranBox.CustomerCode = box.CustomerCode;
                        tranBox.InStockStatusId = (byte)InStockStatus.IntoBagging;
                        tranBox.CreatedOn = DateTime.Now;
                        tranBox.CreatedById = MellatecContext.Current.User.UserId;
                        tranBox.CreatedByName = MellatecContext.Current.User.NativeName;
                        tranBox.ModifiedOn = DateTime.Now;
                        tranBox.ModifiedById = MellatecContext.Current.User.UserId;
                        tranBox.ModifiedByName = MellatecContext.Current.User.NativeName;
                        tranBox.CollectUniqueId = box.CollectUniqueId;
                        tranBox.DeletionStateCode = 0;
                        tranBox.UniqueId = Guid.NewGuid();
                        tranBox.IsNeedPayFreight = box.IsNeedPayFreight;
                        tranBox.OrderNo = box.OrderNo;
                        tranBox.VipCode = box.VipCode;
                        tranBox.BoxGoodTypeId = box.BoxGoodTypeId;
                        tranBox.OrderNo = box.OrderNo;
                        tranBox.CalculateFreightTypeId = box.CalculateFreightTypeId;
                        tranBox.TranationalFreightTypeId = box.TranationalFreightTypeId;
                        tranBox.BoxCategoryId = box.BoxCategoryId;
                        // AddObject only registers the copy; nothing is written until SaveChanges,
                        // so a later exception leaves no partial copy behind.
                        db.StockOutBoxes.AddObject(tranBox);
                        #region 计算体积

                        // The 2% growth factor applied to the volume, either through the
                        // dimensions or directly.
                        decimal minVolume = 0.02m;
                        decimal boxWeight = decimal.Round(box.BoxWeight ?? 0, 4);
                        // Value throws when the source box has no volume, even if all three
                        // dimensions are present.
                        decimal boxVolume = box.BoxVolume.Value;
                        if (box.BoxLength != null && box.BoxWidth != null && box.BoxHeight != null)
                        {
                            // Each dimension grows by 2% times its share of the summed dimensions
                            // and is then rounded up, e.g. 50/40/30 cm (sum 120) gives 50.4167→51,
                            // 40.2667→41, 30.15→31, and volume 51×41×31/1,000,000 = 0.064821,
                            // rounded to 0.06482 m³.
                            if (box.BoxLength > 0)
                            {
                                decimal boxSizeTotal = box.BoxLength.Value + box.BoxWidth.Value + box.BoxHeight.Value;
                                decimal boxL = GetFuDongSize(minVolume, box.BoxLength.Value, boxSizeTotal);
                                decimal boxW = GetFuDongSize(minVolume, box.BoxWidth.Value, boxSizeTotal);
                                decimal boxH = GetFuDongSize(minVolume, box.BoxHeight.Value, boxSizeTotal);
                                tranBox.BoxLength = boxL;
                                tranBox.BoxHeight = boxH;
                                tranBox.BoxWidth = boxW;
                                boxVolume = decimal.Round(boxL * boxW * boxH / 1000000m, 5);
                            }
                            else
                            {
                                // Without usable dimensions the stored volume grows by a flat 2%,
                                // e.g. 0.05 m³ becomes 0.051 m³.
                                boxVolume = decimal.Round((1 + minVolume) * box.BoxVolume.Value, 5);
                            }
                        }
                        else
                        {
                            boxVolume = decimal.Round((1 + minVolume) * box.BoxVolume.Value, 5);
                        }
                        //计算体积重
                        decimal volume_weight = decimal.Round((boxVolume * 1000000) / 6000, 4);
                        // Volume weight is cubic centimetres divided by 6000, e.g. 0.06482 m³
                        // gives 64820/6000 = 10.8033; the chargeable weight is the larger of this
                        // and the actual weight.
                        if (volume_weight > boxWeight)
                        {
                            boxWeight = volume_weight;
                        }
                        #endregion
                        // For non-standard freight, an express order's freight counts toward this
                        // box only when this box is the earliest-created box linked to that order,
                        // so split orders are charged on a single box.
                        if (box.CalculateFreightTypeId != (byte)CalculateFreightType.StandardFreight)
                        {
                            decimal total_freight = 0;
                            //此处是为了找出总运费最高的物流单的计算过后的运费
                            var allExId = db.StockInOrders.Where(p => p.BoxId == box.BoxId).Select(p => p.ExpressOrderId).Distinct().ToList();
                            foreach (var exId in allExId)
                            {
                                // Only the first record with a positive amount is taken for each
                                // express order.
                                var express = db.ExpressFreightRecords.FirstOrDefault(p => p.ExpressOrderId == exId && p.FreightAmount > 0);
                                if (express != null)
                                {
                                    var exList = from a in db.StockOutBoxes
                                                 join b in db.StockInOrders on a.BoxId equals b.BoxId
                                                 where b.ExpressOrderId == exId
                                                 orderby a.CreatedOn
                                                 select a;
                                    var ex = exList.FirstOrDefault();
                                    if (ex != null && box.BoxId == ex.BoxId)
                                    {
                                        total_freight += express.FreightAmount.Value;
                                    }
                                }
                            }
                            if (total_freight > 0)
                            {
                                // The summed freight only ever raises the freight; it updates both
                                // the source box and the copy, and both are written by the same
                                // SaveChanges.
                                if (box.BoxFreight == null)
                                {
                                    box.BoxFreight = total_freight;
                                    tranBox.BoxFreight = total_freight;
                                }
                                else if (box.BoxFreight.Value < total_freight)
                                {
                                    box.BoxFreight = total_freight;
                                    tranBox.BoxFreight = total_freight;
                                }
                            }
                        }

                        // For transport types other than the three air rules no price is computed,
                        // and the copy is saved without quote amounts.
                        BoxPrice customerPrice = new BoxPrice();
                        BoxPrice agentPrice = new BoxPrice();

                        if (transport_type == (byte)TransportType.AirRule3 || transport_type == (byte)TransportType.AirRule5 || transport_type == (byte)TransportType.AirRule6)
                        {
                            // The category defaults to 1; AirRule3 and AirRule6 force 1 whatever
                            // the box's own category is.
                            byte? category_id = 1;
                            if (box.BoxCategoryId != null)
                            {
                                category_id = box.BoxCategoryId.Value;
                            }
                            //体积重段
                            decimal volume_section = 0.2m;
                            if (transport_type == (byte)TransportType.AirRule3)
                            {
                                //该规则体积重段0.3
                                volume_section = 0.3m;
                                category_id = 1;
                            }
                            if (transport_type == (byte)TransportType.AirRule6)
                            {
                                //空运规则归为普货计算模式：不足1按1计算
                                if (boxWeight < 1)
                                {
                                    boxWeight = 1.0m;
                                }
                                category_id = 1;
                            }
                            // The lookup uses the raised chargeable weight, so the weight band
                            // matches the amount actually billed.
                            customerPrice = GetTransportBoxPrice(db, customer_rule_id, transport_type, boxWeight, (byte)BoxCalculateMode.Weight, category_id);
                            if (customerPrice != null)
                            {
                                if (customerPrice.Price <= 0)
                                {
                                    throw new Exception("空运的首重及首重的单价不能为空");
                                }
                                decimal customerFreight = 0;
                                if (boxWeight <= volume_section)
                                {
                                    customerFreight = customerPrice.Price;
                                }
                                else
                                {
                                    customerFreight = boxWeight * customerPrice.Price;
                                }
                                // The converted amount is stored as the CN-to-TH freight; the
                                // TH-to-TH freight is set to zero, and the chargeable weight and
                                // enlarged volume are stored as the overseas figures.
                                customerFreight = AmountCurrencyConvert.UnitPrice(customerFreight, customer.DefaultCurrencyCode);
                                tranBox.ShouldIncomeCN2THFreightAmount = customerFreight;
                                tranBox.ShouldIncomeTH2THFreightAmount = 0;
                                tranBox.AbroadBoxWeight = boxWeight;
                                tranBox.AbroadBoxVolume = boxVolume;
                                tranBox.QuoteTypeId = (byte)BoxQuoteType.CommonQuote;
                                if (agent_rule_id != null)
                                {
                                    decimal agentFreight = 0;
                                    // The agent price uses the same weight, band and category as
                                    // the customer price, so the two freights can be compared
                                    // directly.
                                    agentPrice = GetTransportBoxPrice(db, agent_rule_id.Value, transport_type, boxWeight, (byte)BoxCalculateMode.Weight, category_id);
                                    if (boxWeight <= volume_section)
                                    {
                                        agentFreight = agentPrice.Price;
                                    }
                                    else
                                    {
                                        agentFreight = boxWeight * agentPrice.Price;
                                    }
                                    agentFreight = AmountCurrencyConvert.UnitPrice(agentFreight, customer.DefaultCurrencyCode);
                                    // The agent cost must not exceed the customer freight; if it
                                    // does, the exception discards the whole sync, the copy
                                    // included.
                                    if (agentFreight > customerFreight)
                                    {
                                        throw new Exception("签约的报价比报给客户的低，请确认报价情况");
                                    }
                                    // Settlement rows are keyed by serial number, so an existing
                                    // row is overwritten in place rather than duplicated.
                                    var out2set = db.StockOutBoxes2Settlements.FirstOrDefault(p => p.BoxSerialNo == tranBox.BoxSerialNo);
                                    if (out2set != null)
                                    {
                                        out2set.CustomerCost = customerFreight;
                                        out2set.SettlementCost = agentFreight;
                                    }
                                    else
                                    {
                                        StockOutBoxes2Settlements out2settlemnets = new StockOutBoxes2Settlements()
                                        {
                                            UniqueId = Guid.NewGuid(),
                                            BoxSerialNo = tranBox.BoxSerialNo,
                                            CustomerCost = customerFreight,
                                            SettlementCost = agentFreight,
                                            CreatedOn = DateTime.Now,
                                            Remark = "",
                                        };
                                        db.StockOutBoxes2Settlements.AddObject(out2settlemnets);
                                    }
                                }
                            }
                        }

                        // SaveChanges returns the number of entries written; a result of zero is
                        // reported as a failure.
                        if (db.SaveChanges() > 0)
                        {
                            bw.ReportProgress(100, string.Format("箱子单号:{0}，解析成功", boxNo));
                        }
                        else
                        {
                            throw new Exception("同步箱子失败，未保存成功！");
                        }
                    }
                }
                else
                {
                    bw.ReportProgress(100, string.Format("Redis队列中没有数据"));
                }
            }
            catch (Exception ex)
            {
                // Every failure, from lookups, pricing or saving, ends here and is reported with
                // the number that was popped; this catch does not put the number back on the list.
                bw.ReportProgress(100, string.Format("箱子:{0}，解析失败,原因：{1}", boxNo, ex.Message));
            }
        }



        #endregion

        #region 私有方法

        /// <summary>
        /// 小于1方时浮动
        /// </summary>
        /// <param name="percent">浮动比例</param>
        /// <param name="size">尺寸</param>
        /// <param name="total_size">总尺寸</param>
        /// <returns></returns>
        public decimal GetFuDongSize(decimal percent, decimal size, decimal total_size)
        {
            // Scales the size by 1 plus its share of total_size times percent; total_size must be
            // non-zero, or the division throws.
            decimal result = size * (1 + (size / total_size * percent));

            // Math.Round uses banker's rounding, so an exact half such as 50.5 rounds to 50; the
            // check that follows then adds 1.
            decimal rounded = Math.Round(result, 0);

            decimal fixedSize = rounded;

            // Together these steps round up to a whole number: 40.2667 rounds to 40, which is
            // below the result, so 41 is returned, while an exact 40 stays 40.
            if ((rounded - result) >= 0)
            {
                fixedSize = rounded;
            }
            else
            {
                fixedSize = rounded + 1.0m;
            }

            return fixedSize;
        }

        /// <summary>
        /// 取得物流报价
        /// </summary>
        /// <param name="rule_id"></param>
        /// <param name="freight_type_id"></param>
        /// <param name="amount"></param>
        /// <returns></returns>
        public BoxPrice GetTransportBoxPrice(ErpEntities db, Guid rule_id, byte freight_type_id, decimal amount, byte calculate_mode_id, byte? category_id)
        {
            // A detail matches when its rule, its template's freight type and calculate mode all
            // match, and the amount lies in the half-open band StartValue < amount ≤ EndValue, so
            // with bands (0,1] and (1,5], an amount of 1 falls into the first. A given category
            // must match exactly, while a null category matches only details that have no
            // category.
            List<Agent2FreightTemplatePriceDetails> priceInfo=(from a in db.Agent2FreightTemplatePriceDetails
                        join b in db.AgentFreightTemplates on a.TemplateId equals b.UniqueId
                        where a.RuleId == rule_id && b.FreightTypeId == freight_type_id && b.FreightCalculateModeId == calculate_mode_id && a.StartValue < amount && a.EndValue >= amount && a.DeletionStateCode == 0
                        && (category_id.HasValue ? a.CategoryId == category_id.Value : !a.CategoryId.HasValue)
                        select a).ToList();
            // Exactly one matching detail is required; zero or several matches throw, so a caller
            // never receives null from this method.
            if(priceInfo.Count()==0 || priceInfo.Count()>1)
            {
                throw new Exception("未找到或者找到多个运费报价明细");
            }
            var price_detail = priceInfo.FirstOrDefault();
            // ReAmount carries the band's upper bound, and modeId records which calculate mode
            // produced the price.
            return new BoxPrice() { Price = price_detail.Price, RePrice = price_detail.RePrice, modeId = calculate_mode_id, ReAmount = price_detail.EndValue };
        }


        #endregion
    }
}
