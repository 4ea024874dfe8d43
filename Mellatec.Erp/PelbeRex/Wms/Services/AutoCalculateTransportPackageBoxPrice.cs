/*
 * Runs as a scheduled background job that fills in the international freight amount on outbound
 * transit boxes that still lack one. Run gathers the customers that have qualifying boxes, then
 * groups each customer's boxes by transnational freight type. For the two air freight types it
 * prices each box from a per-type volume rate or a flat charge, and switches to a weight-based
 * rate when the group's weight-to-volume ratio is high. Every other type is priced through the
 * customer's freight scheme. Each box is priced from a sibling box with the same serial number,
 * saved on its own, and reported through the BackgroundWorker given to Run.
 */
using System;
using System.Linq;
using PelbeRex.Wms.Core;
using Mellatec;
using System.ComponentModel;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace;
using Mellatec.Wms.Contracts;
using AsyncWorkerType = Mellatec.Api.Enums.AsyncWorkerType;
using FreightTypeCategory = PelbeRex.Data.Common.Enums.CalculateFreightType;
using EmShippingMethod = Mellatec.Api.Enums.TransnationalFreightTypeEnum;

namespace PelbeRex.Wms.Services
{
    public class AutoCalculateTransportPackageBoxPrice : IAsyncWorker
    {

        /// <summary>
        /// Holds the worker passed to Run, so it stays null until Run is first called; all progress
        /// messages go through it.
        /// </summary>
        private BackgroundWorker _bw;
        /// <summary>
        ///组件执行开始时间
        /// </summary>
        public TimeSpan FromTime { get; set; }

        /// <summary>
        /// 组件执行结束时间
        /// </summary>
        public TimeSpan EndTime { get; set; }

        /// <summary>
        /// 执行时间间隔
        /// </summary>
        public Int32 IntevalSecondes { get; set; }

        /// <summary>
        /// Returns the worker stored by Run, or null if Run has not been called yet.
        /// </summary>
        public BackgroundWorker BackgroundWorker { get { return _bw; } }
        public string Description
        {
            // No description is supplied for this worker.
            get { return null; }
        }
        public string GroupName
        {
            // No group is supplied for this worker.
            get { return null; }
        }
        public string Name
        {
            // Display name reported to the hosting scheduler.
            get { return "转运二次收费"; }
        }

        /// <summary>
        /// Builds the run window and interval from the stored worker setting, falling back to
        /// hard-coded defaults when no setting exists.
        /// </summary>
        public AutoCalculateTransportPackageBoxPrice()
        {
            // Defaults give a window from 23:00:00 to 23:30:00; each part is replaced as a whole
            // when a stored setting is found.
            int fromHour = 23, fromMinute = 0, fromSecond = 0;
            int endHour = 23, endMinute = 30, endSecond = 00;
            // Default interval of 3600 seconds, used only when no stored setting exists.
            int interval = 3600;
            // Looks up the worker setting by its AsyncWorkerType value cast to a byte.
            var setting = PublicMethod.GetAsyncWorker((byte)AsyncWorkerType.CalculateTransportPackageBoxFreigth);
            if (setting != null)
            {
                fromHour = setting.FromHour;
                fromMinute = setting.FromMinute;
                fromSecond = setting.FromSecond;
                endHour = setting.EndHour;
                endMinute = setting.EndMinute;
                endSecond = setting.EndSecond;
                interval = setting.Interval;
            }
            FromTime = new TimeSpan(fromHour, fromMinute, fromSecond);
            EndTime = new TimeSpan(endHour, endMinute, endSecond);
            IntevalSecondes = interval;

        }

        /// <summary>
        /// Performs one pricing pass over all qualifying boxes, using a single database context for
        /// every read and save.
        /// </summary>
        public void Run(BackgroundWorker bw)
        {
            _bw = bw;
            // Every query and every SaveChanges call below shares this one context, so entities
            // changed in one step are tracked by the later steps.
            using (Db db = new Db(default(Db.Location)))
            {
                IStorageService _StorageService = Kernel.GetService<IStorageService>();
                IFinanceAmountsServices _FinanceAmountsServices = Kernel.GetService<IFinanceAmountsServices>();
                // Boxes created before this fixed start date are never considered.
                DateTime startDate = DateTime.Parse("2018-01-01");
                // Midnight at the start of tomorrow, used as the exclusive upper bound of the
                // per-customer box query.
                DateTime endDate = DateTime.Now.Date.AddDays(1);
                // Selects each distinct customer code that owns at least one qualifying box. A box
                // qualifies when TargetWarehouseId is null, it is not deleted, it needs freight
                // payment, at least one of the two income amounts is null, PayFreightOn is unset
                // and its CalculateFreightTypeId is 2 or one of the three listed categories.
                // Unlike the per-customer query, this one has no upper creation bound.
                var customers = db.StockOutBoxes.Include("InStockStatu").Where(a => a.TargetWarehouseId == null && a.DeletionStateCode == 0 && a.IsNeedPayFreight == true && (a.ShouldIncomeCN2THFreightAmount == null || a.ShouldIncomeTH2THFreightAmount == null) && a.PayFreightOn == null && (a.CalculateFreightTypeId == 2 || a.CalculateFreightTypeId == (int)FreightTypeCategory.Abroad2ABroad || a.CalculateFreightTypeId == (int)FreightTypeCategory.Abroad2ABroadByCompanyLandMode || a.CalculateFreightTypeId == (int)FreightTypeCategory.Abroad2ABroadByCompanyLandModeAndByBox) && a.CreatedOn >= startDate).Select(a => a.CustomerCode).Distinct().ToList();
                // Reports the number of customers found.
                _bw.ReportProgress(1, string.Format("找到 {0}个客户当天转运包裹出库，系统没有自动报价", customers.Count));

                // Reads a comma-separated app setting of default box dimensions; a missing key
                // makes ToString throw, and this happens outside the per-customer try block, so
                // the whole run stops.
                var notBoxSerialNoDefaultData = System.Web.Configuration.WebConfigurationManager.AppSettings["NotBoxSerialNoDefault"].ToString().Split(',').ToList();
                decimal lengthDefaultVal = 0, widthDefaultVal = 0, heigthDefaultVal = 0;
                // The first three entries are length, width and height, parsed with decimal.Parse,
                // which throws on text that is not a number.
                lengthDefaultVal = decimal.Parse(notBoxSerialNoDefaultData[0]);
                widthDefaultVal = decimal.Parse(notBoxSerialNoDefaultData[1]);
                heigthDefaultVal = decimal.Parse(notBoxSerialNoDefaultData[2]);
                // Once the current time reaches a fixed cutoff date, entries four to six replace
                // the first three, so the setting must then hold at least six values.
                if (DateTime.Now >= DateTime.Parse("2018-05-06"))
                {
                    lengthDefaultVal = decimal.Parse(notBoxSerialNoDefaultData[3]);
                    widthDefaultVal = decimal.Parse(notBoxSerialNoDefaultData[4]);
                    heigthDefaultVal = decimal.Parse(notBoxSerialNoDefaultData[5]);
                }
                // A zero in any of the three dimensions stops the whole run, because this throw is
                // also outside the per-customer try block.
                if (lengthDefaultVal == 0 || widthDefaultVal == 0 || heigthDefaultVal == 0)
                    throw new Exception("默认长宽高为空");
                // Each customer is processed inside its own try block, so a failure ends only that
                // customer's remaining work; boxes already saved stay saved.
                for (int i = 0; i < customers.Count; i++)
                {
                    try
                    {
                        // Volume multipliers: percent applies to smaller boxes and newPercent to
                        // larger ones. Both are reset for each customer.
                        decimal percent = (decimal)1.06;
                        decimal newPercent = (decimal)1.04;
                        string code = customers[i];
                        var customer = db.Customers.FirstOrDefault(p => p.CustomerCode == code);
                        // A code with no matching customer row is skipped without a message.
                        if (customer == null)
                            continue;
                        bool isKF = false;// 库房客户
                        // Two hard-coded customer codes are flagged with isKF; for them both
                        // multipliers become 1.04 and the air volume rate becomes a fixed value.
                        if (customer.CustomerCode == "KH38334" || customer.CustomerCode == "KH42282")
                        {
                            isKF = true;
                            percent = (decimal)1.04;
                            newPercent = (decimal)1.04;
                        }
                        // Uses the same filter as the customer query, restricted to this customer
                        // and to boxes created before tomorrow.
                        var boxes = db.StockOutBoxes.Include("InStockStatu").Where(a => a.TargetWarehouseId == null && a.DeletionStateCode == 0 && a.IsNeedPayFreight == true && (a.ShouldIncomeCN2THFreightAmount == null || a.ShouldIncomeTH2THFreightAmount == null) && a.PayFreightOn == null && (a.CalculateFreightTypeId == 2 || a.CalculateFreightTypeId == (int)FreightTypeCategory.Abroad2ABroad || a.CalculateFreightTypeId == (int)FreightTypeCategory.Abroad2ABroadByCompanyLandMode || a.CalculateFreightTypeId == (int)FreightTypeCategory.Abroad2ABroadByCompanyLandModeAndByBox) && a.CustomerCode == code && a.CreatedOn >= startDate && a.CreatedOn < endDate).Distinct().ToList();
                        _bw.ReportProgress(1, string.Format("找到 {0} 个海外箱子，系统没有自动报价", boxes.Count));
                        if (boxes.Count() > 0)
                        {
                            // Distinct transnational freight types among the boxes; .Value
                            // requires every box to have a type.
                            var freightTypeIds = boxes.Select(p => p.TranationalFreightTypeId.Value).Distinct().ToList();
                            if (freightTypeIds.Count() <= 0)
                            {
                                ServerSide.Instance.Info($"客户：{code}的转运箱子中未找到运输方式");
                                continue;
                            }
                            // Each freight type is priced on its own, so the totals below cover
                            // only boxes of that one type.
                            foreach (var freightTypeId in freightTypeIds)
                            {
                                var freightTypeBoxes = boxes.Where(p => p.TranationalFreightTypeId == freightTypeId).ToList();
                                if (freightTypeBoxes.Count() > 0)
                                {
                                    // The two air types take this volume/weight branch and then
                                    // jump to the next type at the continue after the loop; every
                                    // other type falls through to scheme-based pricing.
                                    if (freightTypeId == (byte)EmShippingMethod.航空直发 || freightTypeId == (byte)EmShippingMethod.空运拼箱)
                                    {
                                        // weightCost is the flat charge for small or default-sized
                                        // boxes, and the floor for weight-based pricing. minVolume
                                        // is the volume at or below which a box counts as small.
                                        var weightCost = (decimal)0;
                                        var volumeCost = (decimal)0;
                                        decimal minVolume = 0.0156M;
                                        if (freightTypeId == (byte)EmShippingMethod.航空直发)
                                            weightCost = 3;
                                        else if (freightTypeId == (byte)EmShippingMethod.空运拼箱)
                                            weightCost = (decimal)2.5;

                                        // After the same cutoff date both air types use a flat
                                        // charge of 1 and a lower minVolume of 0.0058.
                                        if (DateTime.Now >= DateTime.Parse("2018-05-06"))
                                        {
                                            weightCost = 1;
                                            minVolume = 0.0058M;
                                        }
                                        // Sums box volumes above minVolume, scaling those above 2
                                        // by newPercent and the rest by percent; boxes at or below
                                        // minVolume add 0. Example with minVolume 0.0156 and
                                        // percents 1.06/1.04: volumes 0.01, 0.5 and 3 give 0 +
                                        // 0.53 + 3.12 = 3.65.
                                        var totalVolume = freightTypeBoxes.Sum(p => p.BoxVolume > minVolume ? p.BoxVolume > 2 ? p.BoxVolume.Value * newPercent : p.BoxVolume.Value * percent : 0);
                                        // Null weights count as zero.
                                        var totalWeight = freightTypeBoxes.Sum(p => p.BoxWeight == null ? 0 : p.BoxWeight.Value);
                                        bool isOut = false;//超标
                                        // A group is flagged when its total weight per unit of
                                        // total volume exceeds 1000. For example, 4000 over 3.65
                                        // gives about 1096, so the group is flagged. The zero
                                        // checks prevent division by zero.
                                        if (totalVolume > 0 && totalWeight > 0 && (totalWeight / totalVolume) > 1000)
                                        {
                                            isOut = true;
                                        }
                                        //取空运拼箱体积单价
                                        if (!isKF)
                                        {
                                            // The volume rate is looked up from the calculator
                                            // only when the group's total volume exceeds
                                            // minVolume; otherwise volumeCost stays 0.
                                            if (totalVolume > minVolume)
                                            {
                                                volumeCost = new TransportPackageFreightCalculator().GetPackageBoxPrice(minVolume, 0, totalVolume, freightTypeId);
                                            }
                                        }
                                        else
                                        {
                                            // The flagged customers get a fixed volume rate of
                                            // 160, whatever the group's total volume.
                                            volumeCost = (decimal)(1.6 * 100);
                                        }
                                        // Within a group, each box is priced and saved on its own.
                                        foreach (var transportBox in freightTypeBoxes)
                                        {
                                            // Both amounts must be null here, even though the
                                            // query also admits boxes with only one amount null;
                                            // those boxes are left untouched.
                                            if (transportBox.ShouldIncomeCN2THFreightAmount == null && transportBox.ShouldIncomeTH2THFreightAmount == null)
                                            {
                                                if (transportBox.PayFreightOn == null && transportBox.BoxWeight != null && transportBox.BoxVolume != null)
                                                {
                                                    // The matching box with the same serial number and a
                                                    // non-null TargetWarehouseId supplies the measured
                                                    // dimensions used for pricing; a box with no such
                                                    // match is skipped and stays unpriced for a later
                                                    // run.
                                                    var incomeBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == transportBox.BoxSerialNo && p.TargetWarehouseId != null && p.BoxId != transportBox.BoxId);
                                                    if (incomeBox == null)
                                                        continue;
                                                    // Weight-based pricing for a flagged group; it
                                                    // applies to every box in that group.
                                                    if (isOut)
                                                    {
                                                        // The billable weight is the larger of the recorded
                                                        // weight and length times width times height divided
                                                        // by 6000. For example, 60×40×50 gives 120000/6000 =
                                                        // 20, which replaces a recorded weight of 15.
                                                        decimal weightTemp = decimal.Round(incomeBox.BoxWeight == null ? 0 : incomeBox.BoxWeight.Value, 4), volumeTemp;
                                                        if (incomeBox.BoxLength != null && incomeBox.BoxWidth != null && incomeBox.BoxHeight != null)
                                                        {
                                                            var weightTempClaw = decimal.Round((incomeBox.BoxLength.Value * incomeBox.BoxWidth.Value * incomeBox.BoxHeight.Value) / 6000, 4);
                                                            if (weightTempClaw > weightTemp)
                                                                weightTemp = weightTempClaw;
                                                        }
                                                        // The larger-box rate applies to this box only;
                                                        // percent itself is set once per customer.
                                                        decimal boxPercent = incomeBox.BoxVolume > (decimal)0.2 ? newPercent : percent;
                                                        // Boxes at or below minVolume keep their raw volume;
                                                        // larger ones are scaled by boxPercent and rounded
                                                        // to four places.
                                                        volumeTemp = incomeBox.BoxVolume.Value;
                                                        if (incomeBox.BoxVolume > minVolume)
                                                            volumeTemp = decimal.Round(boxPercent * incomeBox.BoxVolume.Value, 4);
                                                        // The charge is weight times 0.18, passed to
                                                        // UnitPrice with the customer's currency and then
                                                        // raised to weightCost if it is lower. For example,
                                                        // 20 × 0.18 = 3.6 before conversion.
                                                        decimal rateTemp = AmountCurrencyConvert.UnitPrice(weightTemp * (decimal)(0.18),customer.DefaultCurrencyCode);
                                                        if(rateTemp < weightCost)
                                                        {
                                                            rateTemp = weightCost;
                                                        }
                                                        transportBox.ShouldIncomeCN2THFreightAmount = rateTemp;
                                                        transportBox.ShouldIncomeTH2THFreightAmount = 0;
                                                        transportBox.AbroadBoxWeight = weightTemp;
                                                        transportBox.AbroadBoxVolume = volumeTemp;
                                                        // If the save reports no changed rows, control does
                                                        // not hit this continue and falls through to the
                                                        // volume-based branches below.
                                                        if (db.SaveChanges() > 0)
                                                        {
                                                            _bw.ReportProgress(50, string.Format("正在计算，客户代号{0}；箱子号：{1}；国际运费：{2}；海外运费：{3}", transportBox.CustomerCode, transportBox.BoxSerialNo, transportBox.ShouldIncomeCN2THFreightAmount, transportBox.ShouldIncomeTH2THFreightAmount));
                                                            continue;
                                                        }
                                                    }
                                                    // Volume-based pricing, used when a rate was found:
                                                    // default-sized or small boxes get the flat
                                                    // weightCost, and all others get scaled volume times
                                                    // the rate.
                                                    if (volumeCost > 0)
                                                    {
                                                        // Length is checked against the first default value,
                                                        // width against the second and height against the
                                                        // third.
                                                        if (incomeBox.BoxLength == lengthDefaultVal && incomeBox.BoxWidth == widthDefaultVal && incomeBox.BoxHeight == heigthDefaultVal)
                                                        {
                                                            transportBox.ShouldIncomeCN2THFreightAmount = weightCost;
                                                            transportBox.ShouldIncomeTH2THFreightAmount = 0;
                                                            transportBox.AbroadBoxWeight = incomeBox.BoxWeight;
                                                            transportBox.AbroadBoxVolume = incomeBox.BoxVolume;
                                                            if (db.SaveChanges() > 0)
                                                            {
                                                                _bw.ReportProgress(50, string.Format("正在计算，客户代号{0}；箱子号：{1}；国际运费：{2}；海外运费：{3}", transportBox.CustomerCode, transportBox.BoxSerialNo, transportBox.ShouldIncomeCN2THFreightAmount, transportBox.ShouldIncomeTH2THFreightAmount));
                                                                continue;
                                                            }
                                                        }
                                                        else if (incomeBox.BoxVolume < minVolume)
                                                        {
                                                            transportBox.ShouldIncomeCN2THFreightAmount = weightCost;
                                                            transportBox.ShouldIncomeTH2THFreightAmount = 0;
                                                            transportBox.AbroadBoxWeight = incomeBox.BoxWeight;
                                                            transportBox.AbroadBoxVolume = incomeBox.BoxVolume;
                                                            if (db.SaveChanges() > 0)
                                                            {
                                                                _bw.ReportProgress(50, string.Format("正在计算，客户代号{0}；箱子号：{1}；国际运费：{2}；海外运费：{3}", transportBox.CustomerCode, transportBox.BoxSerialNo, transportBox.ShouldIncomeCN2THFreightAmount, transportBox.ShouldIncomeTH2THFreightAmount));
                                                                continue;
                                                            }
                                                        }
                                                        // The multiplier switches at a box volume of 0.2.
                                                        // For example, a 0.5 box becomes 0.52 with 1.04, and
                                                        // a 0.1 box becomes 0.106 with 1.06.
                                                        decimal boxPercent = incomeBox.BoxVolume > (decimal)0.2 ? newPercent : percent;
                                                        var volumeTemp = incomeBox.BoxVolume.Value;
                                                        if (incomeBox.BoxVolume > minVolume)
                                                            volumeTemp = decimal.Round(boxPercent * incomeBox.BoxVolume.Value, 4);
                                                        // This weight is stored as AbroadBoxWeight only; the
                                                        // charge below depends on volume alone.
                                                        decimal weightTemp = incomeBox.BoxWeight == null ? 0 : incomeBox.BoxWeight.Value;
                                                        decimal formWeightClaw = decimal.Round(weightTemp, 4);
                                                        if (incomeBox.BoxLength != null && incomeBox.BoxWidth != null && incomeBox.BoxHeight != null)
                                                        {
                                                            var weightTempClaw = decimal.Round((incomeBox.BoxLength.Value * incomeBox.BoxWidth.Value * incomeBox.BoxHeight.Value) / 6000, 4);
                                                            if (weightTempClaw > formWeightClaw)
                                                                formWeightClaw = weightTempClaw;
                                                        }
                                                        // For example, a scaled volume of 0.52 at rate 160
                                                        // gives 83.2 before UnitPrice converts it to the
                                                        // customer's currency.
                                                        var cost = AmountCurrencyConvert.UnitPrice(volumeTemp * volumeCost,customer.DefaultCurrencyCode);
                                                        transportBox.ShouldIncomeCN2THFreightAmount = cost;
                                                        transportBox.ShouldIncomeTH2THFreightAmount = 0;
                                                        transportBox.AbroadBoxWeight = formWeightClaw;
                                                        transportBox.AbroadBoxVolume = volumeTemp;
                                                        if (db.SaveChanges() > 0)
                                                        {
                                                            _bw.ReportProgress(50, string.Format("正在计算，客户代号{0}；箱子号：{1}；国际运费：{2}；海外运费：{3}", transportBox.CustomerCode, transportBox.BoxSerialNo, transportBox.ShouldIncomeCN2THFreightAmount, transportBox.ShouldIncomeTH2THFreightAmount));
                                                        }
                                                        else
                                                        {
                                                            _bw.ReportProgress(50, string.Format("正在计算，客户代号{0}；箱子号：{1}；未成功给客户箱子报价，具体原因不详，请检查", transportBox.CustomerCode, transportBox.BoxSerialNo));
                                                        }
                                                        // Moves to the next box whether or not the save
                                                        // succeeded.
                                                        continue;
                                                    }
                                                    else if (transportBox.BoxVolume <= minVolume)
                                                    {
                                                        transportBox.ShouldIncomeCN2THFreightAmount = weightCost;
                                                        transportBox.ShouldIncomeTH2THFreightAmount = 0;
                                                        transportBox.AbroadBoxWeight = incomeBox.BoxWeight;
                                                        transportBox.AbroadBoxVolume = incomeBox.BoxVolume;
                                                        if (db.SaveChanges() > 0)
                                                        {
                                                            _bw.ReportProgress(50, string.Format("正在计算，客户代号{0}；箱子号：{1}；国际运费：{2}；海外运费：{3}", transportBox.CustomerCode, transportBox.BoxSerialNo, transportBox.ShouldIncomeCN2THFreightAmount, transportBox.ShouldIncomeTH2THFreightAmount));
                                                        }
                                                        else
                                                        {
                                                            _bw.ReportProgress(50, string.Format("正在计算，客户代号{0}；箱子号：{1}；未成功给客户箱子报价，具体原因不详，请检查", transportBox.CustomerCode, transportBox.BoxSerialNo));
                                                        }
                                                        continue;
                                                    }
                                                    else {
                                                        // With no volume rate and a box larger than
                                                        // minVolume, nothing is set, so the box stays
                                                        // unpriced for a later run.
                                                        _bw.ReportProgress(50, string.Format("正在计算，客户代号{0}；箱子号：{1}；未成功给客户箱子报价，获取的单价为0", transportBox.CustomerCode, transportBox.BoxSerialNo));
                                                    }
                                                }
                                            }
                                        }
                                        // Skips the scheme-based loop below for air types.
                                        continue;
                                    }
                                    // Scheme-based pricing for every non-air freight type,
                                    // applying the same null-amount and sibling-box checks as the
                                    // air branch.
                                    foreach (var transportBox in freightTypeBoxes)
                                    {
                                        if (transportBox.ShouldIncomeCN2THFreightAmount == null && transportBox.ShouldIncomeTH2THFreightAmount == null)
                                        {
                                            if (transportBox.PayFreightOn == null && transportBox.BoxWeight != null && transportBox.BoxVolume != null)
                                            {

                                                // Same sibling lookup as in the air branch; a box
                                                // without a sibling stays unpriced.
                                                var incomeBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == transportBox.BoxSerialNo && p.TargetWarehouseId != null && p.BoxId != transportBox.BoxId);
                                                if (incomeBox == null)
                                                    continue;
                                                Freight amount = null;

                                                Guid? freightSchemeId = null;
                                                // The customer's own freight scheme takes
                                                // precedence, then the scheme of the customer's
                                                // rank.
                                                if (customer.FreightSchemeId != null)
                                                    freightSchemeId = customer.FreightSchemeId.Value;
                                                else if (customer.CustomerRank.FreightSchemeId != null)
                                                    freightSchemeId = customer.CustomerRank.FreightSchemeId.Value;

                                                // This throw is caught by the per-customer handler,
                                                // so none of this customer's remaining boxes are
                                                // priced in this run.
                                                if (freightSchemeId == null)
                                                    throw new Exception("该客户未选中报价运费模板");

                                                byte calcType = 1;
                                                // Volume is always scaled by percent here, with no
                                                // minVolume or 0.2 threshold, and rounded to four
                                                // places.
                                                var volume = decimal.Round(percent * incomeBox.BoxVolume.Value, 4);
                                                decimal weight = incomeBox.BoxWeight == null ? 0 : incomeBox.BoxWeight.Value;
                                                // Same rule as the air branch: the recorded weight,
                                                // raised to length times width times height divided
                                                // by 6000 when that is larger.
                                                decimal formWeight = decimal.Round(weight, 4);
                                                if (incomeBox.BoxLength != null && incomeBox.BoxWidth != null && incomeBox.BoxHeight != null)
                                                {
                                                    var formWeightTemp = decimal.Round((incomeBox.BoxLength.Value * incomeBox.BoxWidth.Value * incomeBox.BoxHeight.Value) / 6000, 4);
                                                    if (formWeightTemp > formWeight)
                                                        formWeight = formWeightTemp;
                                                }
                                                // Asks the scheme for weight and volume amounts
                                                // using the sibling box's transnational type and
                                                // this box's CalculateFreightTypeId.
                                                amount = FreightCalculator.GetCN2AbroadFreightByFreightScheme(db, freightSchemeId.Value, formWeight, volume, incomeBox.TranationalFreightTypeId.Value, true, calcType, 1,transportBox.CalculateFreightTypeId);
                                                // If both amounts are zero, nothing is set and the
                                                // box stays unpriced without a message.
                                                if (amount.WeightAmount != 0 || amount.VolumeAmount != 0)
                                                {
                                                    // The box is charged whatever CompareAmount returns
                                                    // for the two amounts; a result of zero or less
                                                    // aborts this customer through the throw below.
                                                    var totalCost = PublicMethod.CompareAmount(amount.WeightAmount, amount.VolumeAmount);
                                                    if (totalCost <= 0)
                                                    {
                                                        throw new Exception(string.Format("空运箱子：{0} ，国际运费不能为0或者不能为空", incomeBox.BoxSerialNo));
                                                    }
                                                    transportBox.AbroadBoxVolume = volume;
                                                    transportBox.AbroadBoxWeight = formWeight;
                                                    // The stored amount is converted with UnitPrice,
                                                    // while the progress message shows the unconverted
                                                    // totalCost.
                                                    transportBox.ShouldIncomeCN2THFreightAmount = AmountCurrencyConvert.UnitPrice(totalCost,customer.DefaultCurrencyCode);
                                                    transportBox.ShouldIncomeTH2THFreightAmount = 0;
                                                    if (db.SaveChanges() > 0)
                                                    {
                                                        _bw.ReportProgress(50, string.Format("正在计算，客户代号{0}；箱子号：{1}；国际运费：{2}；海外运费：{3}", transportBox.CustomerCode, transportBox.BoxSerialNo, totalCost, 0));
                                                    }
                                                }
                                                continue;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reports the failure message and continues with the next customer.
                        _bw.ReportProgress(50, string.Format("正在计算，失败原因{0}", ex.Message));
                    }
                }
            }
        }

        /// <summary>
        /// Maps a weight to a tiered charge: up to 3 gives 2, up to 5 gives 3, up to 10 gives 3.5,
        /// up to 15 gives 4, up to 20 gives 4.75, up to 30 gives 7, and anything larger gives 10.
        /// For example, 12 falls in the 10 to 15 tier and yields 4; zero or negative weights yield
        /// 2.
        /// </summary>
        private decimal GetNativeAbroadCost(decimal weight)
        {
            var cost = (decimal)2;
            if (weight <= 3)
                cost = 2;
            else if (weight > 3 && weight <= 5)
                cost = 3;
            else if (weight > 5 && weight <= 10)
                cost = (decimal)3.5;
            else if (weight > 10 && weight <= 15)
                cost = 4;
            else if (weight > 15 && weight <= 20)
                cost = (decimal)4.75;
            else if (weight > 20 && weight <= 30)
                cost = 7;
            else
                cost = 10;
            return cost;
        }
    }
}
