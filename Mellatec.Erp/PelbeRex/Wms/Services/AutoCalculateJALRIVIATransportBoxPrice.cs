/*
 * Prices international freight for overseas boxes that have not yet been quoted, in one pass per
 * Run call. The constructor fixes the run window and interval from a stored worker setting,
 * falling back to defaults. Run loads the qualifying boxes once. For each box it looks for a
 * companion box with the same serial number that has a target warehouse: with no companion the box
 * is zero-rated, otherwise freight comes from a fixed-size minimum or from a freight-scheme
 * calculation with a minimum floor. Each priced box gets a mirrored pair of settlement records and
 * is saved on its own, while failures are discarded and reported through the BackgroundWorker.
 */
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using PelbeRex.UI.Common;
using PelbeRex.Wms.Core;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using System.Web.Configuration;
using static Mellatec.Api.Domain.AsyncWorkerSetting;
using AsyncWorkerType = Mellatec.Api.Enums.AsyncWorkerType;

namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// Implements the async worker contract: the constructor sets the scheduling values once, and
    /// the pricing work happens inside Run, which needs the caller's BackgroundWorker for progress
    /// reports.
    /// </summary>
    public class AutoCalculateJALRIVIATransportBoxPrice : IAsyncWorker
    {
        /// <summary>
        /// Null until Run stores the worker it is given, so BackgroundWorker returns null before
        /// the first run and progress goes to the most recently passed worker.
        /// </summary>
        private BackgroundWorker _bw = null;

        public TimeSpan EndTime { get; set; }

        public TimeSpan FromTime { get; set; }

        public int IntevalSecondes { get; set; }

        public BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }

        public string Description
        {
            get { throw new NotImplementedException(); }
        }

        public string GroupName
        {
            get { throw new NotImplementedException(); }
        }

        public string Name
        {
            get { return "khmall国际运费报价"; }
        }

        public AutoCalculateJALRIVIATransportBoxPrice()
        {
            // These defaults apply when no stored setting exists: a window from 23:00 to 24:00 and
            // a 3600-second interval. new TimeSpan(24, 0, 0) equals exactly one day, so the window
            // ends at midnight.
            int fromHour = 23;
            int fromMinute = 0;
            int fromSecond = 0;
            int endHour = 24;
            int endMinute = 0;
            int endSecond = 0;
            int intevalSecondes = 3600;
            // The setting is looked up by the AutoCalculateTransportBoxPrice worker type, the same
            // key the AutoCalculateTransportBoxPrice class uses, so one stored setting supplies
            // the schedule of both workers.
            Mellatec.Api.Domain.AsyncWorkerSetting asyncWorkerSetting = PublicMethod.GetAsyncWorker((byte)AsyncWorkerType.AutoCalculateTransportBoxPrice);
            if (asyncWorkerSetting != null)
            {
                fromHour = asyncWorkerSetting.FromHour;
                fromMinute = asyncWorkerSetting.FromMinute;
                fromSecond = asyncWorkerSetting.FromSecond;
                endHour = asyncWorkerSetting.EndHour;
                endMinute = asyncWorkerSetting.EndMinute;
                endSecond = asyncWorkerSetting.EndSecond;
                intevalSecondes = asyncWorkerSetting.Interval;
            }
            FromTime = new TimeSpan(fromHour, fromMinute, fromSecond);
            EndTime = new TimeSpan(endHour, endMinute, endSecond);
            IntevalSecondes = intevalSecondes;
        }

        public void Run(BackgroundWorker bw)
        {
            _bw = bw;
            // Fixed party identifiers and names, passed in swapped order to the two settlement
            // records created for each box priced with non-zero freight.
            Guid germanyId = Guid.Parse("9F9BDC18-3D93-49E8-9DBD-11A6048137CC");
            string germanyName = "柬埔寨分公司";
            Guid cn2thId = Guid.Parse("A78BF489-E916-4752-8C68-3597D0603A6E");
            string cn2thName = "KHMALL分公司";
            // One context serves the whole run, so a box's entity changes stay tracked until
            // SaveChanges or DiscardChanges. This is why both catch blocks discard before moving
            // on to the next box.
            using (var context = new Db(Db.Location.Default))
            {
                // The query keeps only boxes created on or after startDate that have no target
                // warehouse, are not deleted, have IsNeedPayFreight false and use AIR or SEA. It
                // also requires a null ShouldIncomeCN2THFreightAmount, so any box skipped below
                // stays eligible and is retried on the next run, while priced or zero-rated boxes
                // drop out. ToList materializes the set before the loop, so saves inside the loop
                // do not disturb the enumeration.
                DateTime startDate = DateTime.Parse("2017-10-01");
                IFinanceAmountsServices financeAmountsServices = Kernel.GetService<IFinanceAmountsServices>();
                //直发海外箱子
                var boxes = context.StockOutBoxes.Include("InStockStatu").Where(
                    p => p.TargetWarehouseId == null
                         && p.DeletionStateCode == DeletionState.Normal
                         && p.IsNeedPayFreight == false //打印箱唛是否付款为false
                         && p.ShouldIncomeCN2THFreightAmount == null
                        && (p.CalculateFreightTypeId == (int)ShipModeType.AIR || p.CalculateFreightTypeId == (int)ShipModeType.SEA)
                        && p.CreatedOn >= startDate
                ).ToList();
                // The first report uses 1 percent, before any box is processed. Later reports use
                // i * 100 / count with integer division, e.g. box index 3 of 10 reports 30.
                _bw.ReportProgress(1, string.Format("找到 {0} 个海外箱子，系统没有自动报价", boxes.Count));

                for (int i = 0; i < boxes.Count; i++)
                {
                    try
                    {
                        var transportBox = boxes[i];
                        // The companion is another box with the same BoxSerialNo that does have a
                        // target warehouse. Its dimensions, freight type, customer and stock-out
                        // time drive the price written onto transportBox.
                        var tempBox = context.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == transportBox.BoxSerialNo && p.TargetWarehouseId != null && p.BoxId != transportBox.BoxId);
                        //如果国际跟海外是在一列，则海外没有运费
                        if (tempBox == null)
                        {
                            // On the zero-rating path the box's own volume and weight become its
                            // abroad values and freight is set to 0, which also removes it from
                            // future queries. No settlement records are created here.
                            transportBox.AbroadBoxVolume = transportBox.BoxVolume;
                            transportBox.AbroadBoxWeight = transportBox.BoxWeight;
                            transportBox.ShouldIncomeCN2THFreightAmount = 0;
                            context.SaveChanges();
                        }
                        else
                        {
                            Guid? customerId = tempBox.CollectUniqueId;
                            DateTime? addDate = tempBox.StockOutOn;
                            // Each guard skips the box without saving and leaves its freight null,
                            // so the box is picked up again on the next run once the companion or
                            // box data is complete.
                            if (customerId == null) { continue; }
                            if (addDate == null) { continue; }
                            if (transportBox.ShouldIncomeCN2THFreightAmount != null) { continue; }
                            if (transportBox.BoxWeight == null) { continue; }
                            if (transportBox.BoxVolume == null) { continue; }


                            // The companion's freight type, not the box's CalculateFreightTypeId,
                            // selects both the minimum and the calculation. A null value throws
                            // here and is handled by the outer catch.
                            byte tempFreightType = tempBox.TranationalFreightTypeId.Value;
                            // FreightPercent is a fractional markup applied to the companion's
                            // volume below. A missing or non-numeric setting throws, and the outer
                            // catch reports it for this box.
                            decimal ratio = decimal.Parse(ConfigurationManager.AppSettings["FreightPercent"].ToString());
                            // Stays 0 for freight types other than SEA and AIR, so no minimum
                            // floor applies to them.
                            decimal minFreight = 0;

                            if (tempFreightType == TranationalFreightType.SEA)
                            {
                                // The setting is a comma-separated triple: a cutoff date, the
                                // minimum for companions stocked out on or before that date, and
                                // the minimum for later ones. The AIR branch reads
                                // NormalSTMinFreight the same way.
                                List<string> list = WebConfigurationManager.AppSettings["NormalLTMinFreight"].ToString().Split(',').ToList();
                                DateTime datetime = DateTime.Parse(list[0]);
                                if (tempBox.StockOutOn <= datetime)
                                {
                                    minFreight = decimal.Parse(list[1]);
                                }
                                else
                                {
                                    minFreight = decimal.Parse(list[2]);
                                }
                            }
                            else if (tempFreightType == TranationalFreightType.AIR)
                            {
                                List<string> list = WebConfigurationManager.AppSettings["NormalSTMinFreight"].ToString().Split(',').ToList();
                                DateTime datetime = DateTime.Parse(list[0]);
                                if (tempBox.StockOutOn <= datetime)
                                {
                                    minFreight = decimal.Parse(list[1]);
                                }
                                else
                                {
                                    minFreight = decimal.Parse(list[2]);
                                }
                            }

                            decimal defaultWeight = decimal.Parse("0.0014");
                            // A null or zero companion volume falls back to defaultWeight.
                            // Otherwise the volume is raised by the ratio, e.g. ratio 0.1 and
                            // BoxVolume 0.5 give 0.55.
                            decimal volume = tempBox.BoxVolume == null ? defaultWeight : (tempBox.BoxVolume == 0 ? defaultWeight : (1 + ratio) * tempBox.BoxVolume.Value);
                            decimal weight = tempBox.BoxWeight == null ? defaultWeight : (tempBox.BoxWeight == 0 ? defaultWeight : tempBox.BoxWeight.Value);
                            if (tempBox.BoxLength != null && tempBox.BoxWidth != null && tempBox.BoxHeight != null)
                            {
                                // Length × width × height ÷ 6000 competes with the actual weight
                                // and the larger value is kept, e.g. 60 × 50 × 40 gives 20, which
                                // replaces an actual weight of 15.
                                decimal _temWeight = (tempBox.BoxLength.Value * tempBox.BoxWidth.Value * tempBox.BoxHeight.Value) / 6000;
                                if (_temWeight > weight)
                                {
                                    weight = _temWeight;
                                }
                            }
                            if (tempFreightType == TranationalFreightType.AIR || tempFreightType == TranationalFreightType.SEA)
                            {
                                // BoxSerialNoDefault holds height, length and width in that order.
                                // A zero in any of them throws, and the outer catch discards the
                                // box's changes and reports it.
                                List<string> defaultBoxSerialNo = WebConfigurationManager.AppSettings["BoxSerialNoDefault"].ToString().Split(',').ToList();
                                decimal boxLength = 0;
                                decimal boxWidth = 0;
                                decimal boxHeight = 0;
                                boxHeight = decimal.Parse(defaultBoxSerialNo[0]);
                                boxLength = decimal.Parse(defaultBoxSerialNo[1]);
                                boxWidth = decimal.Parse(defaultBoxSerialNo[2]);
                                if (boxLength == 0 || boxWidth == 0 || boxHeight == 0)
                                {
                                    throw new Exception("默认长宽高为空");
                                }
                                // A companion with exactly the default dimensions and
                                // TargetWarehouseId 6 is charged the flat minimum instead of a
                                // scheme price. If SaveChanges reports nothing written, control
                                // falls through to the normal calculation below.
                                if (tempBox.BoxHeight == boxHeight && tempBox.BoxLength == boxLength && tempBox.BoxWidth == boxWidth)
                                {
                                    if (tempBox.TargetWarehouseId == 6)
                                    {
                                        transportBox.ShouldIncomeCN2THFreightAmount = AmountCurrencyConvert.UnitPrice(minFreight, "USD");
                                        transportBox.ShouldIncomeTH2THFreightAmount = decimal.Zero;
                                        transportBox.AbroadBoxWeight = weight;//海外币的重量
                                        transportBox.AbroadBoxVolume = tempBox.BoxVolume;//海外币的体积

                                        // Each box gets two settlement records. The second swaps
                                        // the two parties and moves the amount from the fifth to
                                        // the fourth CreateFinanceSettlementCenterDetail argument,
                                        // mirroring the first.
                                        Guid receiveableSettlementId = financeAmountsServices.CreateFinanceSettlementCenter(context, SettlementType.Receiveable_Settlement, transportBox.UniqueId, "", cn2thId, cn2thName, germanyId, germanyName, true, DateTime.Now);
                                        financeAmountsServices.CreateFinanceSettlementCenterDetail(context, receiveableSettlementId, FinancialSubjectType.RECEIVEABLE_BOX_FWF, null, transportBox.ShouldIncomeCN2THFreightAmount, CurrencyType.USD, DateTime.Now);
                                        Guid payableSettlementId = financeAmountsServices.CreateFinanceSettlementCenter(context, SettlementType.Receiveable_Settlement, transportBox.UniqueId, "", germanyId, germanyName, cn2thId, cn2thName, true, DateTime.Now);
                                        financeAmountsServices.CreateFinanceSettlementCenterDetail(context, payableSettlementId, FinancialSubjectType.RECEIVEABLE_BOX_FWF, transportBox.ShouldIncomeCN2THFreightAmount, null, CurrencyType.USD, DateTime.Now);
                                        if (context.SaveChanges() > 0)
                                        {
                                            _bw.ReportProgress(i * 100 / boxes.Count(), string.Format("正在计算，客户代号{0}；箱子号：{1}；国际运费：{2}；海外运费：{3}", transportBox.CustomerCode, transportBox.BoxSerialNo, transportBox.ShouldIncomeCN2THFreightAmount, transportBox.ShouldIncomeTH2THFreightAmount));
                                            continue;
                                        }
                                    }
                                }
                            }

                            // Rounding to four places happens only on this path; the fixed-size
                            // branch above stores the unrounded weight.
                            weight = decimal.Round(weight, 4);
                            volume = decimal.Round(volume, 4);
                            decimal? Totalmoney = null;
                            try
                            {
                                Freight freight = null;
                                Guid? _norFreightTemplateId = Guid.Parse("f86c715d-93c4-4dd9-a07e-f0156825928f");
                                if (_norFreightTemplateId == null)
                                {
                                    throw new Exception("该客户未选中报价运费模板");
                                }
                                // AIR and SEA both use pack method 2. Any other freight type needs
                                // a positive weight and uses pack method 1.
                                byte packMethod = 2;
                                if (tempFreightType == TranationalFreightType.SEA || tempFreightType == TranationalFreightType.AIR)
                                {
                                    packMethod = 2;
                                }
                                else
                                {
                                    if (weight <= 0)
                                    {
                                        throw new Exception(string.Format("空运 箱子：{0} 的重量为0，不能计算箱子的运费", transportBox.BoxSerialNo));
                                    }
                                    packMethod = 1;
                                }
                                // Prices the rounded weight and volume against the fixed freight
                                // template.
                                freight = FreightCalculator.GetCN2AbroadFreightByFreightScheme(
                                    context,
                                    _norFreightTemplateId.Value,
                                    weight, volume, tempFreightType, true, packMethod, decimal.One, 1);

                                // When both amounts are zero, the box is skipped without saving
                                // and stays eligible for the next run.
                                if (freight.WeightAmount == 0 && freight.VolumeAmount == 0)
                                {
                                    continue;
                                }
                                Totalmoney = PublicMethod.CompareAmount(freight.WeightAmount, freight.VolumeAmount);

                                // A null or non-positive total throws into the catch below, which
                                // discards the pending changes and reports the serial number.
                                if (Totalmoney == null || Totalmoney <= 0)
                                {
                                    throw new Exception(string.Format("箱子：{0} ，国际运费不能为0或者不能为空", tempBox.BoxSerialNo));
                                }

                                // The minimum acts as a floor, e.g. a computed 18 with minFreight
                                // 25 becomes 25. When minFreight is 0 nothing changes.
                                if (Totalmoney.Value < minFreight)
                                {
                                    Totalmoney = minFreight;
                                }

                                transportBox.AbroadBoxVolume = volume;//海外币的体积
                                transportBox.AbroadBoxWeight = weight;//海外币的重量
                                // The stored amount is the converted value. It is checked again
                                // below, so a conversion that yields null or a non-positive value
                                // is rejected before any settlement is written.
                                transportBox.ShouldIncomeCN2THFreightAmount = AmountCurrencyConvert.UnitPrice(Totalmoney.Value, "USD");
                                transportBox.ShouldIncomeTH2THFreightAmount = decimal.Zero;

                                if (transportBox.ShouldIncomeCN2THFreightAmount == null || transportBox.ShouldIncomeCN2THFreightAmount <= 0)
                                {
                                    throw new Exception(string.Format("海外箱子：{0} ，国际运费不能为0或者不能为空", tempBox.BoxSerialNo));
                                }
                                // Writes the same mirrored pair of settlement records as the
                                // fixed-size branch, but only after the amount has passed its
                                // checks.
                                Guid receiveableSettlementId2 = financeAmountsServices.CreateFinanceSettlementCenter(context, SettlementType.Receiveable_Settlement, transportBox.UniqueId, "", cn2thId, cn2thName, germanyId, germanyName, true, DateTime.Now);
                                financeAmountsServices.CreateFinanceSettlementCenterDetail(context, receiveableSettlementId2, FinancialSubjectType.RECEIVEABLE_BOX_FWF, null, transportBox.ShouldIncomeCN2THFreightAmount, CurrencyType.USD, DateTime.Now);
                                Guid payableSettlementId2 = financeAmountsServices.CreateFinanceSettlementCenter(context, SettlementType.Receiveable_Settlement, transportBox.UniqueId, "", germanyId, germanyName, cn2thId, cn2thName, true, DateTime.Now);
                                financeAmountsServices.CreateFinanceSettlementCenterDetail(context, payableSettlementId2, FinancialSubjectType.RECEIVEABLE_BOX_FWF, transportBox.ShouldIncomeCN2THFreightAmount, null, CurrencyType.USD, DateTime.Now);

                                if (context.SaveChanges() > 0)
                                {
                                    // The message shows the pre-conversion Totalmoney and a
                                    // literal 0 for overseas freight.
                                    _bw.ReportProgress(i * 100 / boxes.Count(), string.Format("正在计算，客户代号{0}；箱子号：{1}；国际运费：{2}；海外运费：{3}", transportBox.CustomerCode, transportBox.BoxSerialNo, Totalmoney, 0));
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failure discards this box's pending changes on the shared
                                // context, so the next box's SaveChanges does not commit them.
                                context.DiscardChanges();
                                _bw.ReportProgress(i * 100 / boxes.Count(), string.Format("正在计算，客户代号{0}；箱子号：{1}；原因{2}", transportBox.CustomerCode, transportBox.BoxSerialNo, ex.Message));


                            }
                        }



                    }
                    catch (Exception ex)
                    {
                        // Catches failures outside the inner try, such as configuration parsing, a
                        // null companion freight type or zero default dimensions. Discarding keeps
                        // this box's partial edits out of the next box's save.
                        context.DiscardChanges();
                        _bw.ReportProgress(i * 100 / boxes.Count(), string.Format("正在计算，失败原因{0}", ex.Message));
                    }
                }

            }
        }
    }
}
