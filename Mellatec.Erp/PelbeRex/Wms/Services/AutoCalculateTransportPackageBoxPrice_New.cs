/*
 * Prices outbound transfer boxes that still have no freight amount, and runs as a scheduled
 * background job. The constructor reads the job's time window and interval from a stored worker
 * setting and exposes them through the timing properties. Run must be given the BackgroundWorker,
 * because it keeps it for progress reports. Run finds the customers with unpriced, unpaid boxes,
 * then splits each customer's boxes by transport mode. Modes 1 and 2 are priced from a
 * volume-based unit price or a dense-cargo weight price, and every other mode from the customer's
 * freight scheme. Each priced box is saved at once, and an exception stops only the customer being
 * processed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Mellatec;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Wms.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Api;
using Mellatec.Framework;
using Mellatec.Trace;
using Mellatec.Api.Domain;
using Mellatec.Data;
using PelbeRex.Wms.Core;
using Customer = Mellatec.Data.SqlClient.Customer;
using AsyncWorkerSetting = Mellatec.Api.Domain.AsyncWorkerSetting;
namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// 自动计算转运箱子价格 定时任务
    /// </summary>
    public class AutoCalculateTransportPackageBoxPrice_New : IAsyncWorker
    {
        //后台作业对象
        private BackgroundWorker _bw = null;
        /// <summary>
        /// Without a stored setting the job runs from 23:00 to 23:30, with an interval of 3600
        /// seconds.
        /// </summary>
        public AutoCalculateTransportPackageBoxPrice_New()
        {
            int fromHour = 23;
            int fromMinute = 0;
            int fromSecond = 0;
            int endHour = 23;
            int endMiniute = 30;
            int endSecond = 0;
            int interval = 3600;
            // A null setting keeps the defaults above. A non-null one replaces all seven values,
            // the interval included.
            AsyncWorkerSetting setting = PublicMethod.GetAsyncWorker(9);
            if (setting != null)
            {
                fromHour = setting.FromHour;
                fromMinute = setting.FromMinute;
                fromSecond = setting.FromSecond;
                endHour = setting.EndHour;
                endMiniute = setting.EndMinute;
                endSecond = setting.EndSecond;
                interval = setting.Interval;
            }
            FromTime = new TimeSpan(fromHour, fromMinute, fromSecond);
            EndTime = new TimeSpan(endHour, endMiniute, endSecond);
            IntevalSecondes = interval;
        }
        public TimeSpan EndTime { get; set; }

        public TimeSpan FromTime { get; set; }

        public int IntevalSecondes { get; set; }
        /// <summary>
        /// 后台作业线程
        /// </summary>
        public BackgroundWorker BackgroundWorker
        {
            // This is null until Run has been called, because only Run assigns the field.
            get { return _bw; }
        }
        /// <summary>
        /// 描述
        /// </summary>
        public string Description
        {
            get { return string.Empty; }
        }
        /// <summary>
        /// 分组名
        /// </summary>
        public string GroupName
        {
            get { return string.Empty; }
        }
        /// <summary>
        /// 作业名
        /// </summary>
        public string Name
        {
            get { return "转运二次收费"; }
        }
        /// <summary>
        /// 方法
        /// </summary>
        /// <param name="bw"></param>
        public void Run(BackgroundWorker bw)
        {
            // Stored in the field because every progress message in this method goes through it,
            // so Run needs a non-null worker before the first report.
            _bw = bw;
            // One context serves the whole run, so each SaveChanges below commits through it.
            // Entities loaded for earlier customers stay tracked until the run ends.
            using (ErpEntities entities = new Db(default(Db.Location)))
            {
                var storageSrv = Kernel.GetService<IStorageService>();
                var amountService = Kernel.GetService<IFinanceAmountsServices>();
                //获取针对转运箱子计算运费差额的运输方式
                DateTime startDate = DateTime.Parse("2018-01-01");
                // Tomorrow at midnight is an exclusive upper bound, so the per-customer query
                // below takes in boxes created at any time today.
                DateTime endDate = DateTime.Now.Date.AddDays(1);
                // A box qualifies when it has no target warehouse, is not deleted, needs freight
                // paid, lacks at least one of the two freight amounts, has no payment date, uses
                // calculate-freight type 2, 10, 20 or 30, and was created on or after the start
                // date. Distinct yields each customer once, whatever the number of boxes.
                List<string> customerCodes = entities.StockOutBoxes.Include("InStockStatu").Where(p => p.TargetWarehouseId == null && p.DeletionStateCode == 0 && p.IsNeedPayFreight == true && (p.ShouldIncomeCN2THFreightAmount == null || p.ShouldIncomeTH2THFreightAmount == null) && p.PayFreightOn == null && (p.CalculateFreightTypeId == 2 || p.CalculateFreightTypeId == 30 || p.CalculateFreightTypeId == 20 || p.CalculateFreightTypeId == 10) && p.CreatedOn >= startDate).Select(p => p.CustomerCode).Distinct().ToList();
                _bw.ReportProgress(1, string.Format("找到 {0}个客户当天转运包裹出库，系统没有自动报价", customerCodes.Count));
                for (int j = 0; j < customerCodes.Count; j++)
                {
                    // The try wraps one customer, so a thrown exception skips the rest of that
                    // customer's boxes and the loop goes on with the next customer.
                    try
                    {
                        // percent scales boxes of up to 2 volume units and newPercent larger ones.
                        // For example, a 1.5 box becomes 1.59 and a 3 box becomes 3.12.
                        decimal percent = 1.06M;
                        decimal newPercent = 1.04M;
                        string customCode = customerCodes[j];
                        Customer customer = entities.Customers.FirstOrDefault(p => p.CustomerCode == customCode);
                        if (customer == null)
                        {
                            continue;
                        }
                        // For these two customer codes both factors become 1.04, and modes 1 and 2
                        // use a fixed unit price instead of the calculator.
                        bool isKapELe = false;
                        if (customer.CustomerCode == "KH38334" || customer.CustomerCode == "KH42282")
                        {
                            isKapELe = true;
                            percent = 1.04M;
                            newPercent = 1.04M;
                        }
                        // This is the same filter as the customer query, narrowed to one customer
                        // and bounded above by the end date. A box created after midnight can list
                        // its customer above yet be missing here.
                        List<StockOutBox> transportBoxAux = entities.StockOutBoxes.Include("InStockStatu").Where(p => p.TargetWarehouseId == null && p.DeletionStateCode == 0 && p.IsNeedPayFreight == true && (p.ShouldIncomeCN2THFreightAmount == null || p.ShouldIncomeTH2THFreightAmount == null) && p.PayFreightOn == null && (p.CalculateFreightTypeId == 2 || p.CalculateFreightTypeId == 30 || p.CalculateFreightTypeId == 20 || p.CalculateFreightTypeId == 10) && p.CustomerCode == customCode && p.CreatedOn >= startDate && p.CreatedOn < (endDate)).Distinct().ToList();
                        _bw.ReportProgress(1, string.Format("找到 {0} 个海外箱子，系统没有自动报价", transportBoxAux.Count));
                        if (transportBoxAux.Count() <= 0)
                        {
                            continue;
                        }
                        //这些箱子中的转运运输方式
                        List<byte> transportFreightTypes = transportBoxAux.Select(p => p.TranationalFreightTypeId.Value).Distinct().ToList();
                        if (transportFreightTypes.Count() <= 0)
                        {
                            Mellatec.Trace.ServerSide.Instance.Info(string.Format("客户：{0}的转运箱子中未找到运输方式", customCode));
                            continue;
                        }
                        ///因为最后可能存在空运，所以按运输方式对箱子进行分组，然后针对不同的运输方式，单独处理
                        foreach (var freightTypeId in transportFreightTypes)
                        {
                            // Every type in the list came from at least one box, so each group
                            // here is non-empty.
                            List<StockOutBox> transportBoxAux2 = transportBoxAux.Where(p => p.TranationalFreightTypeId == freightTypeId).ToList();
                            if (transportBoxAux2.Count() > 0)
                            {
                                ////1、针对海运有两种计算方式，一种按实际的体积和重量走，另一种是体积总和与大材积/6000做比较，哪个大走哪个，这里先不管什么情况，都按实际的计算链接，然后跟体积总和/6000比较，哪个大走哪个
                                if (freightTypeId == 1 || freightTypeId == 2)
                                {
                                    // Each freight amount computed in the modes 1 and 2 branch is
                                    // raised to at least this value after currency conversion.
                                    decimal minAmount = 1; //定义国际单价最小值为1
                                    decimal actUnitPrice = 0; //实际的单价
                                    // Boxes at or below this volume add nothing to the total
                                    // volume, and neither do boxes with a null volume, since the
                                    // comparison is then false.
                                    decimal minVolume = 0.0156m; ////最小 单个箱子的体积值
                                    //先计算箱子体积总和，重量总和
                                    decimal totalVolume = transportBoxAux2.Sum(p => p.BoxVolume > minVolume ? (p.BoxVolume <= 2 ? p.BoxVolume.Value * percent : p.BoxVolume.Value * newPercent) : 0);
                                    // Null weights count as zero, so a group with unweighed boxes
                                    // can look lighter than it is.
                                    decimal totalWeight = transportBoxAux2.Sum(p => p.BoxWeight == null ? 0 : p.BoxWeight.Value);
                                    bool isZhong = false;
                                    // The group counts as dense cargo only when both totals are
                                    // positive and weight per scaled volume exceeds 1000. For
                                    // example, 1200 over 1.06 gives about 1132, so it is dense.
                                    // The two guards also keep the division away from zero.
                                    if (totalVolume > 0 && totalWeight > 0)
                                    {
                                        if ((totalWeight / totalVolume) > 1000)
                                        {
                                            isZhong = true;
                                        }
                                    }
                                    decimal minPrice = 0M;
                                    // Exactly one of actUnitPrice and minPrice ends up positive
                                    // for ordinary customers. The calculator is used only when the
                                    // scaled group volume exceeds 0.1, and below that a weight
                                    // price of 1 applies. The two special customers always get a
                                    // unit price of 160.
                                    if (!isKapELe)
                                    {
                                        decimal minWeight = 0.1M;
                                        if (totalVolume > minWeight)
                                        {
                                            actUnitPrice = new TransportPackageFreightCalculator().GetPackageBoxPrice(minWeight, 0, totalVolume, freightTypeId);
                                        }
                                        else
                                        {
                                            minPrice = 1;
                                        }
                                    }
                                    else
                                    {
                                        actUnitPrice = 160;
                                    }
                                    // These skips repeat the query filter because the group can
                                    // still hold boxes that were changed earlier in this run.
                                    foreach (var transportBox in transportBoxAux2)
                                    {
                                        //如果两个字段不为空，则表示已有人为修改运费和已经计算过运费，跳过
                                        if (transportBox.ShouldIncomeCN2THFreightAmount != null || transportBox.ShouldIncomeTH2THFreightAmount != null)
                                            continue;
                                        if (transportBox.PayFreightOn != null)
                                            continue;
                                        if (transportBox.BoxWeight == null || transportBox.BoxVolume == null)
                                            continue;
                                        // Weight and volume are read from the other box with the
                                        // same serial number that has a target warehouse, not from
                                        // the box being priced. A box without one is skipped and
                                        // stays unpriced for a later run.
                                        StockOutBox stockOutBox = entities.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == transportBox.BoxSerialNo && p.TargetWarehouseId != null && p.BoxId != transportBox.BoxId);
                                        if (stockOutBox == null)
                                            continue;
                                        // In the dense-cargo path, chargeable weight is the larger
                                        // of the sibling's actual weight and its scaled volume
                                        // times 1000000 / 6000, and the price is 0.18 per unit
                                        // before currency conversion.
                                        if (isZhong)
                                        {
                                            decimal boxWeight = Math.Round(stockOutBox.BoxWeight == null ? 0 : stockOutBox.BoxWeight.Value, 4);
                                            decimal boxPercent = percent;
                                            if (stockOutBox.BoxVolume > 2.0M)
                                            {
                                                //重货且体积大于2往上涨价
                                                boxPercent = newPercent;
                                            }
                                            decimal boxVolume = Math.Round(boxPercent * stockOutBox.BoxVolume.Value, 4);
                                            // Example: a sibling volume of 0.5 scaled by 1.06
                                            // gives 0.53, and 0.53 × 1000000 / 6000 = 88.3333.
                                            // With a weight of 60, the chargeable weight is
                                            // 88.3333, so 15.9 goes to the converter.
                                            decimal totalPrice1 = Math.Round(boxVolume * 1000000 / 6000, 4);
                                            //国际运费重量和体积总和比较
                                            if (totalPrice1 > boxWeight)
                                            {
                                                boxWeight = totalPrice1;                                               
                                            }
                                            decimal totalForeignCN2TH = AmountCurrencyConvert.UnitPrice(boxWeight * 0.18M, customer.DefaultCurrencyCode);
                                            if (totalForeignCN2TH < minAmount)
                                            {
                                                totalForeignCN2TH = minAmount;
                                            }
                                            transportBox.ShouldIncomeCN2THFreightAmount = totalForeignCN2TH;
                                            transportBox.ShouldIncomeTH2THFreightAmount = 0;
                                            transportBox.AbroadBoxWeight = boxWeight;//暂存箱子重量
                                            transportBox.AbroadBoxVolume = boxVolume;//暂存箱子体积
                                            // Only a save that writes rows moves on to the next
                                            // box. If it writes nothing, control falls through to
                                            // the unit-price branches below, which can overwrite
                                            // the amounts.
                                            if (entities.SaveChanges() > 0)
                                            {
                                                _bw.ReportProgress(50, string.Format("正在计算，客户代号{0}；箱子号：{1}；国际运费：{2}；海外运费：{3}", transportBox.CustomerCode, transportBox.BoxSerialNo, transportBox.ShouldIncomeCN2THFreightAmount, transportBox.ShouldIncomeTH2THFreightAmount));
                                                continue;
                                            }
                                        }
                                        // Here the price is scaled volume times the unit price.
                                        // The chargeable weight is computed only to be stored on
                                        // the box. For example, 0.53 × 160 = 84.8 before
                                        // conversion.
                                        if (actUnitPrice > 0)
                                        {
                                            decimal boxPercent = percent;
                                            if (stockOutBox.BoxVolume > 2.0M)
                                            {
                                                //体积大于2往上涨价
                                                boxPercent = newPercent;
                                            }
                                            decimal sumVolume = Math.Round(boxPercent * stockOutBox.BoxVolume.Value, 4);
                                            decimal sumWeight = Math.Round(stockOutBox.BoxWeight == null ? 0 : stockOutBox.BoxWeight.Value, 4);
                                            decimal totalPrice1 = Math.Round(sumVolume * 1000000 / 6000, 4);
                                            if (totalPrice1 > sumWeight)
                                            {
                                                sumWeight = totalPrice1;
                                            }
                                            decimal freightPrice = AmountCurrencyConvert.UnitPrice(sumVolume * actUnitPrice, customer.DefaultCurrencyCode);
                                            if (freightPrice < minAmount)
                                            {
                                                freightPrice = minAmount;
                                            }
                                            transportBox.ShouldIncomeCN2THFreightAmount = freightPrice;
                                            transportBox.ShouldIncomeTH2THFreightAmount = 0;
                                            //暂存箱子重量
                                            transportBox.AbroadBoxWeight = sumWeight;
                                            //暂存箱子体积
                                            transportBox.AbroadBoxVolume = sumVolume;
                                            if (entities.SaveChanges() > 0)
                                            {
                                                _bw.ReportProgress(50, string.Format("正在计算，客户代号{0}；箱子号：{1}；国际运费：{2}；海外运费：{3}", transportBox.CustomerCode, transportBox.BoxSerialNo, transportBox.ShouldIncomeCN2THFreightAmount, transportBox.ShouldIncomeTH2THFreightAmount));
                                                continue;
                                            }
                                        }
                                        else if (minPrice > 0)
                                        {
                                            decimal sumVolume = Math.Round(percent * stockOutBox.BoxVolume.Value, 4);
                                            decimal sumWeight = Math.Round(stockOutBox.BoxWeight == null ? 0 : stockOutBox.BoxWeight.Value, 4);
                                            decimal totalPrice1 = Math.Round(sumVolume * 1000000 / 6000, 4);
                                            if (totalPrice1 > sumWeight)
                                            {
                                                sumWeight = totalPrice1;
                                            }
                                            decimal totalForeignCN2TH = AmountCurrencyConvert.UnitPrice(sumWeight * minPrice, customer.DefaultCurrencyCode);
                                            if (totalForeignCN2TH < minAmount)
                                            {
                                                totalForeignCN2TH = minAmount;
                                            }
                                            transportBox.ShouldIncomeCN2THFreightAmount = totalForeignCN2TH;
                                            transportBox.ShouldIncomeTH2THFreightAmount = 0;
                                            transportBox.AbroadBoxWeight = sumWeight;//暂存箱子重量
                                            transportBox.AbroadBoxVolume = sumVolume;//暂存箱子体积
                                            if (entities.SaveChanges() > 0)
                                            {
                                                _bw.ReportProgress(50, string.Format("重量报价，箱子号：{0}；国际运费：{1}；重量：{2}，体积：{3}", transportBox.BoxSerialNo, transportBox.ShouldIncomeCN2THFreightAmount, sumWeight, sumVolume));
                                                continue;
                                            }
                                        }
                                        else
                                        {
                                            // Neither price was set, which for ordinary customers
                                            // means the calculator returned zero or less. The box
                                            // keeps its empty amounts for the next run.
                                            _bw.ReportProgress(50, string.Format("未报价成功，箱子号：{0}；请查原因，重量：{1}，体积：{2}", transportBox.BoxSerialNo, stockOutBox.BoxWeight, stockOutBox.BoxVolume));
                                            continue;
                                        }
                                        // This is reached only when a unit-price or weight-price
                                        // save wrote no rows.
                                        _bw.ReportProgress(50, string.Format("未报价成功，箱子号：{0}；请查原因，重量：{1}，体积：{2},客户代号：{3}", transportBox.BoxSerialNo, stockOutBox.BoxWeight, stockOutBox.BoxVolume, stockOutBox.CustomerCode));
                                    }
                                    // This skips the scheme-based loop below, so modes 1 and 2 are
                                    // never priced twice.
                                    continue;
                                }
                                // Boxes of other modes are priced from the freight scheme, with
                                // the customer's percent.
                                foreach (var transportBox in transportBoxAux2)
                                {
                                    //如果两个字段不为空，则表示已有人为修改运费和已经计算过运费，跳过
                                    if (transportBox.ShouldIncomeCN2THFreightAmount != null || transportBox.ShouldIncomeTH2THFreightAmount != null)
                                        continue;
                                    if (transportBox.PayFreightOn != null)
                                        continue;
                                    if (transportBox.BoxWeight == null || transportBox.BoxVolume == null)
                                        continue;

                                    // The lookup follows the same sibling rule as the modes 1 and
                                    // 2 branch: the sibling's weight and volume are used, and a
                                    // box without a sibling is skipped.
                                    StockOutBox stockOutBox = entities.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == transportBox.BoxSerialNo && p.TargetWarehouseId != null && p.BoxId != transportBox.BoxId);
                                    if (stockOutBox == null)
                                        continue;
                                    //获取客户报价方案
                                    Guid? freightSchemeId = null;
                                    // The customer's own scheme takes precedence. The customer
                                    // rank's scheme is the fallback.
                                    if (customer.FreightSchemeId != null)
                                    {
                                        freightSchemeId = customer.FreightSchemeId.Value;
                                    }
                                    else if (customer.CustomerRank.FreightSchemeId != null)
                                    {
                                        freightSchemeId = customer.CustomerRank.FreightSchemeId.Value;
                                    }
                                    if (freightSchemeId == null)
                                    {
                                        // This throw ends the whole customer in the catch below,
                                        // so none of its remaining boxes in any mode are priced in
                                        // this run.
                                        throw new Exception("该客户未选中报价运费模板");
                                    }
                                    //获取国际运费，暂时先不考虑其他费用，后续如有需要，则可取报价方案另外计算出库费等费用
                                    byte stockTypeFreight = 1;
                                    // Only percent is applied here, whatever the box size.
                                    // Chargeable weight is again the larger of actual weight and
                                    // scaled volume × 1000000 / 6000.
                                    decimal sumVolume = Math.Round(percent * stockOutBox.BoxVolume.Value, 4);
                                    decimal sumWeight = Math.Round(stockOutBox.BoxWeight == null ? 0 : stockOutBox.BoxWeight.Value, 4);
                                    decimal totalPrice1 = Math.Round(sumVolume * 1000000 / 6000, 4);
                                    if (totalPrice1 > sumWeight)
                                    {
                                        sumWeight = totalPrice1;
                                    }
                                    // The scheme price is looked up with the sibling's transport
                                    // mode and the box's own calculate-freight type.
                                    Freight freight = FreightCalculator.GetCN2AbroadFreightByFreightScheme(entities, freightSchemeId.Value, sumWeight, sumVolume, stockOutBox.TranationalFreightTypeId.Value, true, stockTypeFreight, 1, transportBox.CalculateFreightTypeId);
                                    // When both returned amounts are zero, the box is left
                                    // unpriced with no message and is retried on a later run.
                                    if (freight.WeightAmount != 0 || freight.VolumeAmount != 0)
                                    {
                                        // The single amount is derived from the weight and volume
                                        // amounts. A result of zero or less throws, which again
                                        // ends the current customer.
                                        decimal compareAmount = PublicMethod.CompareAmount(freight.WeightAmount, freight.VolumeAmount);
                                        if (compareAmount <= 0)
                                        {
                                            throw new Exception(string.Format("空运箱子：{0} ，国际运费不能为0或者不能为空", stockOutBox.BoxSerialNo));
                                        }
                                        transportBox.AbroadBoxVolume = sumVolume;
                                        transportBox.AbroadBoxWeight = sumWeight;
                                        // The converted amount is stored, while the progress
                                        // message below shows compareAmount as it was before
                                        // conversion.
                                        transportBox.ShouldIncomeCN2THFreightAmount = AmountCurrencyConvert.UnitPrice(compareAmount, customer.DefaultCurrencyCode);
                                        transportBox.ShouldIncomeTH2THFreightAmount = 0;
                                        if (entities.SaveChanges() > 0)
                                        {
                                            _bw.ReportProgress(50, string.Format("正在计算，客户代号{0}；箱子号：{1}；国际运费：{2}；海外运费：{3}", transportBox.CustomerCode, transportBox.BoxSerialNo, compareAmount, 0));
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Only the message is reported. Boxes this customer saved before the
                        // failure keep their amounts.
                        _bw.ReportProgress(50, string.Format("正在计算，失败原因{0}", ex.Message));
                    }
                }

            }
        }
    }
}
