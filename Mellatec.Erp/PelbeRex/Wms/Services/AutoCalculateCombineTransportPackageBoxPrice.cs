/*
 * Prices combined-package shipping records. A stored procedure lists the records awaiting a price,
 * their destination groups and their box serial numbers, and Run walks these through the ERP
 * entity context. For each group, every eligible transport box gets a padded volume and a
 * chargeable weight taken from its source box. The group totals then choose weight or volume
 * pricing, and GetTransportBoxPrice finds the one matching price band under the customer's agent
 * freight rule. GetFuDongSize rounds padded dimensions up to whole units. Each box is charged its
 * own weight or volume times that price, and the record is stamped and saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.ComponentModel;
using Mellatec.Server.Services.Contracts;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using PelbeRex.Wms.Core;
using System.Data.SqlClient;
using System.Data;
using Mellatec.Api;

namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// The time window and interval are fixed in the constructor. Run does all its work in one pass
    /// over whatever the stored procedure returns.
    /// </summary>
    public class AutoCalculateCombineTransportPackageBoxPrice : IAsyncWorker
    {
        /// <summary>
        /// Only Run assigns this field, so the BackgroundWorker property returns null until the
        /// first run.
        /// </summary>
        private BackgroundWorker _bw;
        public AutoCalculateCombineTransportPackageBoxPrice()
        {
            // These built-in defaults give a window of 23:00:00 to 23:30:00 with an interval of
            // 3600 seconds. They apply only when no settings entry is returned.
            int fromHour = 23;
            int fromMinute = 00;
            int fromSecond = 00;
            int endHour = 23;
            int endMinute = 30;
            int endSecond = 00;
            int interval = 3600;
            var autoWorker = PublicMethod.GetAsyncWorker(41);
            // When a settings entry exists, all seven values come from it, so defaults and
            // settings are never mixed.
            if (autoWorker != null)
            {
                fromHour = autoWorker.FromHour;
                fromMinute = autoWorker.FromMinute;
                fromSecond = autoWorker.FromSecond;
                endHour = autoWorker.EndHour;
                endMinute = autoWorker.EndMinute;
                endSecond = autoWorker.EndSecond;
                interval = autoWorker.Interval;
            }

            this.FromTime = new TimeSpan(fromHour, fromMinute, fromSecond);
            this.EndTime = new TimeSpan(endHour, endMinute, endSecond);
            this.IntevalSecondes = interval;
        }

        public TimeSpan EndTime { get; set; }

        public TimeSpan FromTime { get; set; }

        public int IntevalSecondes { get; set; }

        public BackgroundWorker BackgroundWorker
        {
            get { return this._bw; }
        }

        public string Description
        {
            get { return string.Empty; }
        }

        public string GroupName { get { return "tpCaluFreight"; } }

        public string Name { get { return "合包报价"; } }


        /// <summary>
        /// Keeps the worker for progress reports. Each record is priced group by group, and each
        /// group is saved separately inside one shared entity context.
        /// </summary>
        public void Run(BackgroundWorker bw)
        {
            this._bw = bw;

            using (var db = new ErpEntities())
            {
                // The procedure takes no arguments and must return three result tables in this
                // order.
                SqlParameter[] parameter = new SqlParameter[] { };
                DataSet ds = DB.GetDataSet(DB.DataBase.Wms, "dbo.GetWaitCalculateCombinePackage", parameter);


                // All three tables are keyed by the record UniqueId. The second table adds a
                // target warehouse and freight type per group, and the third adds a box serial
                // number per row.
                DataTable records = ds.Tables[0];
                DataTable customers = ds.Tables[1];
                DataTable transports = ds.Tables[2];

                if (records.Rows.Count > 0)
                {

                    foreach (DataRowView row in records.DefaultView)
                    {
                        // Any failure, including a missing rule or price, drops the whole record
                        // and is reported; its unsaved changes on the shared context are discarded.
                        try
                        {

                            // A malformed id throws here; the catch below reports it and moves on
                            // to the next row.
                            var parRecordId = Guid.Parse(row["UniqueId"].ToString());
                            var record = db.PackageCombineRecords.FirstOrDefault(p => p.UniqueId == parRecordId);
                            if (record == null)
                            {
                                continue;
                            }
                            var customer = db.Customers.FirstOrDefault(p => p.CustomerCode == record.CustomerCode);
                            if (customer == null)
                            {
                                continue;
                            }

                            // Records that already have a calculation time are skipped, so a saved
                            // record is not priced again on a later run.
                            if (record.CalculateFreight != null)
                            {
                                continue;
                            }
                            // One builder serves every group of the record, so Remark collects one
                            // basis text per group with no separator.
                            StringBuilder str = new StringBuilder();
                            //计算
                            foreach (DataRowView t in customers.DefaultView)
                            {
                                var customerId = Guid.Parse(t["UniqueId"].ToString());
                                // A record can match several group rows, and each matching row is
                                // priced and saved on its own.
                                if (parRecordId != customerId)
                                {
                                    continue;
                                }
                                // This fixed rule id is used when the customer has no
                                // Customer2AgentFreightRules row.
                                Guid ruleId = Guid.Parse("b45baa91-0dac-47aa-9f83-2fa35994c704");

                                var targetWareHouseId = int.Parse(t["TargetWarehouseId"].ToString());
                                var agent2FreightRule = db.Customer2AgentFreightRules.FirstOrDefault(p => p.CustomerId == customer.CustomerId);
                                if (agent2FreightRule != null)
                                {
                                    ruleId = agent2FreightRule.RuleId;
                                }
                                // The rule entity is loaded only to check that it exists; if it is
                                // missing, the throw drops the record.
                                var agent2RuleEntity = db.Agent2FreightRules.FirstOrDefault(p => p.UniqueId == ruleId);
                                if (agent2RuleEntity == null)
                                {
                                    //如果客户没有设置规则，要取代理默认的规则
                                    throw new Exception("未找到代理默认运费报价规则");
                                }

                                var transportTypeId = byte.Parse(t["TranationalFreightTypeId"].ToString());


                                // The totals and the box list start fresh for every group.
                                decimal box_weight = 0;
                                decimal box_volume = 0;
                                BoxPrice box_price = new BoxPrice();
                                List<StockOutBox> lstUpdateBox = new List<StockOutBox>();

                                foreach (DataRowView box in transports.DefaultView)
                                {
                                    var targetRecordId = Guid.Parse(box["UniqueId"].ToString());
                                    var _targetWareHouseId = int.Parse(box["TargetWarehouseId"].ToString());
                                    var _transportTypeId = byte.Parse(box["TranationalFreightTypeId"].ToString());
                                    // A box row belongs to this group only when the record id, the
                                    // target warehouse and the freight type all match.
                                    if (parRecordId == targetRecordId && targetWareHouseId == _targetWareHouseId && transportTypeId == _transportTypeId)
                                    {
                                        var boxNo = box["BoxSerialNo"].ToString();
                                        // The transport box is the row with this serial and no
                                        // target warehouse. The source box shares the serial, has
                                        // a target warehouse and a different BoxId, and supplies
                                        // the measurements.
                                        StockOutBox transportBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == boxNo && p.TargetWarehouseId == null);
                                        if (transportBox != null)
                                        {
                                            var srcBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == transportBox.BoxSerialNo && p.TargetWarehouseId != null && p.BoxId != transportBox.BoxId);
                                            decimal minbWeight = 0.02m;
                                            // Boxes that already have a CN2TH amount or a payment
                                            // time are left untouched and stay out of the group
                                            // totals.
                                            if (transportBox.ShouldIncomeCN2THFreightAmount == null && !transportBox.PayFreightOn.HasValue)
                                            {

                                                if (transportBox.BoxWeight != null && transportBox.BoxVolume != null)
                                                {
                                                    decimal BoxWeighttemp = decimal.Round(srcBox.BoxWeight == null ? 0 : srcBox.BoxWeight.Value, 4);
                                                    // The padding percent depends on the source weight
                                                    // rounded to four places. For example, 0.8 gives
                                                    // 0.005, 5 gives 0.003, 30 gives 0.001, and 50 or
                                                    // more keeps 0.02.
                                                    if (BoxWeighttemp < 1)
                                                    {
                                                        minbWeight = 0.005m;
                                                    }
                                                    else
                                                    {
                                                        if (BoxWeighttemp >= 1 && BoxWeighttemp < 10)
                                                        {
                                                            minbWeight = 0.003m;
                                                        }
                                                        else
                                                        {
                                                            if (BoxWeighttemp >= 10 && BoxWeighttemp < 50)
                                                            {
                                                                minbWeight = 0.001m;
                                                            }
                                                        }
                                                    }
                                                    // These two customer codes get no padding at all.
                                                    if (transportBox.CustomerCode == "KH751815" || transportBox.CustomerCode == "KH310001")
                                                    {
                                                        minbWeight = 0.0m;
                                                    }
                                                    decimal boxVolumetmp = srcBox.BoxVolume.Value;

                                                    // The dimensions are used only when all three are
                                                    // present and the length is positive. Otherwise the
                                                    // stored volume is scaled instead.
                                                    if (srcBox.BoxLength != null && srcBox.BoxWidth != null && srcBox.BoxHeight != null && srcBox.BoxLength > 0)
                                                    {
                                                        decimal total_size = srcBox.BoxLength.Value + srcBox.BoxWidth.Value + srcBox.BoxHeight.Value;
                                                        // Each side is padded in proportion to its share of
                                                        // the summed sides. For sides 40, 30, 30 with 0.02:
                                                        // 40.32 becomes 41, 30.18 becomes 31, and the volume
                                                        // is 41*31*31/1000000 = 0.03940.
                                                        decimal box_length = GetFuDongSize(minbWeight, srcBox.BoxLength.Value, total_size);
                                                        decimal box_width = GetFuDongSize(minbWeight, srcBox.BoxWidth.Value, total_size);
                                                        decimal box_height = GetFuDongSize(minbWeight, srcBox.BoxHeight.Value, total_size);
                                                        transportBox.BoxLength = box_length;
                                                        transportBox.BoxHeight = box_height;
                                                        transportBox.BoxWidth = box_width;
                                                        boxVolumetmp = decimal.Round((box_length * box_width * box_height) / 1000000.0m, 5);

                                                    }
                                                    else
                                                    {
                                                        // For example, a volume of 0.05 with 0.003 padding
                                                        // becomes 0.05015.
                                                        boxVolumetmp = decimal.Round((1 + minbWeight) * srcBox.BoxVolume.Value, 5);
                                                    }

                                                    // No box counts as smaller than 0.0006 in volume.
                                                    if (boxVolumetmp <= 0.0006m)
                                                    {
                                                        boxVolumetmp = 0.0006m;
                                                    }

                                                    // The volumetric weight is volume*1000000/6000, and
                                                    // the larger of this and the actual weight is used.
                                                    // For example, 0.0394 gives 6.5667, which replaces
                                                    // an actual weight of 5. The padding percent was
                                                    // already chosen from the actual weight.
                                                    decimal wBoxWeight = decimal.Round(boxVolumetmp * 1000000 / 6000, 4);
                                                    if (wBoxWeight > BoxWeighttemp)
                                                    {
                                                        BoxWeighttemp = wBoxWeight;
                                                    }
                                                    // The group totals take the weight before the 0.1
                                                    // minimum below, so that minimum affects only the
                                                    // per-box charge.
                                                    box_weight += BoxWeighttemp;
                                                    box_volume += boxVolumetmp;
                                                    if (BoxWeighttemp <= 0.1m)
                                                    {
                                                        BoxWeighttemp = 0.1m;
                                                    }

                                                    var db_srcBox = db.StockOutBoxes;
                                                    var db_srcStockIn = db.StockInOrders;

                                                    // These are the distinct express orders stocked into
                                                    // the source box.
                                                    var box_Expresses = (from a in db.StockInOrders
                                                                         where a.BoxId == srcBox.BoxId
                                                                         select a.ExpressOrderId).Distinct().ToList();

                                                    decimal freightAmount = decimal.Zero;

                                                    foreach(var item in box_Expresses)
                                                    {
                                                        // Only the first record with a positive amount for
                                                        // each express order is used.
                                                        var exFreights = db.ExpressFreightRecords.FirstOrDefault(p => p.ExpressOrderId == item && p.FreightAmount > 0);
                                                        if(exFreights!=null)
                                                        {
                                                          // This finds the earliest-created box holding the
                                                          // order. Its freight counts only if that box is the
                                                          // source box, so an order spread over several boxes
                                                          // is counted once.
                                                          var box_ex =  (from a in db_srcBox
                                                             join b in db_srcStockIn on a.BoxId equals b.BoxId
                                                             where b.ExpressOrderId == item
                                                             orderby a.CreatedOn
                                                             select a).FirstOrDefault();
                                                            if (box_ex != null && box_ex.BoxId == srcBox.BoxId)
                                                            {
                                                                freightAmount += exFreights.FreightAmount.Value;
                                                            }
                                                            
                                                        }
                                                        
                                                    }

                                                    // BoxFreight is only ever raised, never lowered, and
                                                    // it is written to both the source and the transport
                                                    // row.
                                                    if (freightAmount > decimal.Zero && (srcBox.BoxFreight == null || (srcBox.BoxFreight < freightAmount)))
                                                    {
                                                        srcBox.BoxFreight = freightAmount;
                                                        transportBox.BoxFreight = freightAmount;
                                                    }


                                                    transportBox.AbroadBoxWeight = BoxWeighttemp;
                                                    transportBox.AbroadBoxVolume = boxVolumetmp;
                                                    
                                                    // Boxes are matched by serial number, so the same
                                                    // box is charged only once per group.
                                                    if (lstUpdateBox.FirstOrDefault(p => p.BoxSerialNo == transportBox.BoxSerialNo) == null)
                                                    {
                                                        lstUpdateBox.Add(transportBox);
                                                    }


                                                }
                                            }
                                        }
                                    }
                                }

                                // Pricing defaults to volume, using mode 2 and quote type 5.
                                var calculateModeId = Convert.ToByte(2);
                                byte quoteTypeId = 5;

                                var calculate_amount = box_volume;
                                // The group weight is raised to at least 1 before the mode is
                                // chosen.
                                if (box_weight < 1)
                                {
                                    box_weight = 1.0m;
                                }

                                // Small groups are priced by weight. For example, 12 kg at 0.05 m³
                                // uses weight 12 with mode 1, while 60 kg or 0.3 m³ stays on
                                // volume.
                                if (box_weight < 50 && box_volume < 0.3m)
                                {
                                    calculateModeId = Convert.ToByte(1);
                                    calculate_amount = box_weight;
                                    quoteTypeId = 1;
                                }





                                if(quoteTypeId == 1)
                                {
                                    str.AppendFormat("重量：" + calculate_amount.ToString());
                                }
                                else
                                {
                                    str.AppendFormat("体积：" + calculate_amount.ToString());
                                }


                                // GetTransportBoxPrice throws when no band or several bands match,
                                // and the catch below reports that failure.
                                box_price = GetTransportBoxPrice(db, ruleId, transportTypeId, calculate_amount, calculateModeId);
                                if (box_price == null)
                                {
                                    throw new Exception("公司客户未得到报价");
                                }
                               

                                //更新箱子
                                foreach (var po in lstUpdateBox)
                                {
                                    // Each box is charged its own weight or volume, not the group
                                    // amount. For example, a price of 20 on 6.5667 gives 131.334
                                    // before currency conversion.
                                    decimal amount = decimal.Zero;
                                    if (box_price.modeId == 1)
                                    {
                                        amount = po.AbroadBoxWeight.Value * box_price.Price;
                                    }
                                    else
                                    {
                                        amount = po.AbroadBoxVolume.Value * box_price.Price;
                                    }
                                    // The amount is passed through AmountCurrencyConvert.UnitPrice
                                    // with the customer's default currency code.
                                    amount = AmountCurrencyConvert.UnitPrice(amount, customer.DefaultCurrencyCode);
                                    po.Remark = "合包报价" + DateTime.Now.ToShortDateString() + record.UniqueId.ToString();
                                    po.ShouldIncomeCN2THFreightAmount = amount;
                                    po.ShouldIncomeTH2THFreightAmount = 0;
                                    // Only a zero amount clears IsNeedPayFreight; a nonzero amount
                                    // leaves the flag as it was.
                                    if (po.ShouldIncomeCN2THFreightAmount == 0)
                                    {
                                        po.IsNeedPayFreight = false;
                                    }
                                    po.QuoteTypeId = quoteTypeId;
                                }

                                // The record is stamped and saved once per group. Later groups of
                                // the same record are still priced, because the calculation-time
                                // check ran before the group loop.
                                record.IsEnd = true;
                                record.CalculateFreight = DateTime.Now;
                                record.Remark = str.ToString();
                                // Progress is reported only when the save actually changed rows.
                                if (db.SaveChanges() > 0)
                                {
                                    _bw.ReportProgress(50, string.Format("正在计算，客户代号{0}", record.CustomerCode));
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Groups of this record that were saved before the failure stay saved.
                            db.DiscardChanges();
                            _bw.ReportProgress(50, string.Format("{0}：{1}", row["UniqueId"], ex.Message));
                        }

                    }


                }
            }
        }

        /// <summary>
        /// Pads one side by percent times that side's share of total_size, then rounds up to a
        /// whole unit. total_size must not be zero.
        /// </summary>
        public decimal GetFuDongSize(decimal percent, decimal size, decimal total_size)
        {
            decimal temp = size * (1 + (size / total_size) * percent);
            // Math.Round on a decimal rounds halves to even, and the check below adds one whenever
            // rounding went down, so the result is the ceiling. For example, 40.32 becomes 41,
            // 40.5 becomes 41, and 40.6 and 40 stay at 41 and 40.
            var lResult = Math.Round(temp, 0);
            var lSize = lResult;
            if ((lResult - temp) >= 0)
            {
                lSize = lResult;
            }
            else
                lSize = lResult + 1.0m;

            return lSize;
        }


        /// <summary>
        /// Looks up the single price band under the rule for the given freight type and calculation
        /// mode that contains the amount.
        /// </summary>
        public BoxPrice GetTransportBoxPrice(ErpEntities db, Guid rule_id, byte freight_type_id, decimal amount, byte calculate_mode_id, byte? category_id = null)
        {
            // Bands exclude their start and include their end: with bands 0–10 and 10–50, an
            // amount of 10 falls in the first band. Without a category_id, only detail rows with
            // no category match.
            var lResult = (from a in db.Agent2FreightTemplatePriceDetails
                           join b in db.AgentFreightTemplates on a.TemplateId equals b.UniqueId
                           where a.RuleId == rule_id &&
                           (int)b.FreightTypeId == freight_type_id &&
                           b.FreightCalculateModeId == calculate_mode_id &&
                           a.StartValue < amount && a.EndValue >= amount &&
                           a.DeletionStateCode == 0 && (category_id.HasValue ? a.CategoryId == category_id.Value : a.CategoryId == null)
                           select a).ToList();

            // Exactly one detail row must match; zero or several rows throw.
            if (lResult.Count() == 0 || lResult.Count() > 1)
            {
                throw new Exception("未找到或者找到多个运费报价明细");
            }

            var lItem = lResult.FirstOrDefault();
            // modeId echoes the mode that was requested, and ReAmount holds the matched band's
            // upper bound.
            return new BoxPrice
            {
                Price = lItem.Price,
                RePrice = lItem.RePrice,
                modeId = calculate_mode_id,
                ReAmount = lItem.EndValue
            };
        }

    }
}
