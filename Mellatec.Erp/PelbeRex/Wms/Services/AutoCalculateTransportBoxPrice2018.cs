/*
 * Quotes international freight for outbound boxes that have no target warehouse and no freight
 * amount yet, then rolls per-box settlement costs up into collect-level settlement records. Run
 * loads the candidate boxes and pairs each one with the box that shares its serial number and has
 * a target warehouse. It takes a chargeable weight and a padded volume from that paired box and
 * writes the quote onto the candidate, all through one ErpEntities context. Boxes that leave from
 * an agent warehouse also get a StockOutBoxes2Settlements row, and their collect ids are gathered
 * for a second pass, which sums those rows into StockOutCollect2ReceiveRecords. A third pass does
 * the same for collects returned by a stored procedure. Each box or collect is saved on its own,
 * so one failure does not stop the rest.
 */
using System;
using Mellatec.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using PelbeRex.Data.Finance;
using PelbeRex.Wms.Core;
using Mellatec.B2B.Orders.Contracts;
using Mellatec.Server.Services.Contracts;
using Mellatec.Wms.Contracts;
using PelbeRex.Wms.Core.Domain;
using PelbeRex.Data.Common.Enums;
using FreightType = Mellatec.Api.Enums.TransnationalFreightTypeEnum;
using QuoteType = PelbeRex.Data.Common.Enums.BoxQuoteType;
namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// 自动计算箱子国际和海外运费
    /// </summary>
    public class AutoCalculateTransportBoxPrice2018 : Mellatec.Server.Services.Contracts.IAsyncWorker
    {
        /// <summary>
        /// Assigned only by Run, so it is null until the first run, and the BackgroundWorker
        /// property returns null before then.
        /// </summary>
        private BackgroundWorker _bw;

        /// <summary>
        /// The window starts at 8:00 to 22:00 with a 3600-second interval. All seven values are
        /// replaced by the stored worker setting whenever PublicMethod.GetAsyncWorker(4) returns
        /// one.
        /// </summary>
        public AutoCalculateTransportBoxPrice2018()
        {
            //默认早上8：00开始
            int hh = 8, mm = 0, ss = 0;
            //默认晚上10：00结束
            int endhh = 22, endmm = 0, endss = 0;
            //默认每3600秒执行
            int seconds = 3600;

            Mellatec.Api.Domain.AsyncWorkerSetting SettingModel = PublicMethod.GetAsyncWorker(4);

            // With a setting present, every field is copied as stored, zeros included. There is no
            // fallback to the defaults field by field.
            if (SettingModel != null)
            {
                hh = SettingModel.FromHour;
                mm = SettingModel.FromMinute;
                ss = SettingModel.FromSecond;

                endhh = SettingModel.EndHour;
                endmm = SettingModel.EndMinute;
                endss = SettingModel.EndSecond;

                seconds = SettingModel.Interval;
            }

            // TimeSpan(hours, minutes, seconds) accepts components outside clock ranges (25 hours
            // becomes one day and one hour), so stored values are not clamped here.
            this.FromTime = new TimeSpan(hh, mm, ss);
            this.EndTime = new TimeSpan(endhh, endmm, endss);
            this.IntevalSecondes = seconds;
        }
        public TimeSpan EndTime { get; set; }
        public TimeSpan FromTime { get; set; }
        public int IntevalSecondes { get; set; }
        /// <summary>
        /// Returns the worker handed to the latest Run call. Progress text for each box and collect
        /// is sent through it.
        /// </summary>
        public BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }

        /// <summary>
        /// Description and GroupName are always empty strings; only Name returns a label.
        /// </summary>
        public string Description
        {
            get { return string.Empty; }
        }

        public string GroupName
        {
            get { return string.Empty; }
        }

        public string Name
        {
            get { return "网购箱子报价"; }
        }

        /// <summary>
        /// 计算浮动价格期数
        /// </summary>
        /// <param name="percent">浮动比率</param>
        /// <param name="size">实际上测量的具体期数</param>
        /// <param name="total_size">箱子的总期数 计算是长宽高加起来的</param>
        /// <returns></returns>
        public decimal GetFuDongSize(decimal percent, decimal size, decimal total_size)
        {
            //根据比率算修改值
            decimal newsize = size * (1 + size / total_size * percent);
            //取整
            decimal newsizeround = Math.Round(newsize, 0);
            //控制在实际的值以上
            decimal returnvalue = newsizeround;
            // newsize grows a side in proportion to its share of the three-side sum. Adding 1 when
            // rounding landed below newsize makes the result the smallest whole number not below
            // newsize. Example with percent 0.05 and total 60: size 30 gives 30.75, which rounds
            // to 31 and is kept; size 20 gives 20.333, which rounds to 20, is below, and becomes
            // 21. A total_size of zero throws DivideByZeroException.
            if (newsizeround - newsize >= 0)
            {
                returnvalue = newsizeround;
            }
            else
            {
                returnvalue = newsizeround + 1.0m;
            }
            return returnvalue;
        }

        /// <summary>
        /// The caller must pass a BackgroundWorker with WorkerReportsProgress enabled, because
        /// every pass calls ReportProgress, and BackgroundWorker throws InvalidOperationException
        /// otherwise.
        /// </summary>
        public void Run(BackgroundWorker bw)
        {
            _bw = bw;
            // Used only to look up the agent warehouse that a box leaves from.
            PublicMethod pm = new PublicMethod();

            #region 开始海外到仓的订单的报价
            // One context spans all three passes, so the entities changed and saved in the box
            // loop are the same tracked instances the collect passes read back.
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // Only boxes created within the last two months are candidates.
                var dateLimate = DateTime.Now.AddMonths(-2);
                // Floor price applied after currency conversion, and only for customers with no
                // reduction level.
                const decimal pric = 0.1m;

                // Supplies GetTransportBoxPrice, which turns a freight rule, a freight type and a
                // volume or weight into a mode and a unit price.
                var _data = new AutoCalculateTransportPackageBoxPrice2018();
                // sDate and eDate bound the current time for the reduction-level check. hourSDate
                // and hourEDate bound the paired box's stock-out time for the free small-box
                // promotion.
                DateTime sDate = DateTime.Parse("2021-05-01");  //报价起始日期
                DateTime eDate = DateTime.Parse("2029-01-01"); //报价截至日期
                DateTime hourSDate = DateTime.Parse("2022-06-08"); //整合后首测
                DateTime hourEDate = DateTime.Parse("2022-7-01"); //整合后首折八月

                var orderSvr = Mellatec.Kernel.GetService<IOrderService>();
                var wmsCollectSvr = Mellatec.Kernel.GetService<IStorageService>();
                var finance = Mellatec.Kernel.GetService<IFinanceAmountsServices>();

                // Candidates are undeleted boxes with no target warehouse, no international
                // freight amount and no payment time, using one of the two freight types and
                // calculation type 1. They are processed oldest first, and the list is
                // materialised before the loop so saves inside the loop do not change it.
                var pagesBox = db.StockOutBoxes.Include("InStockStatu").Where(p =>
                    p.TargetWarehouseId.HasValue == false
                    && p.DeletionStateCode == 0
                    && p.ShouldIncomeCN2THFreightAmount.HasValue == false
                    && p.PayFreightOn.HasValue == false
                    && (p.TranationalFreightTypeId == (byte)FreightType.五美国际空运 || p.TranationalFreightTypeId == (byte)FreightType.五天国际海运)
                    && p.CalculateFreightTypeId == 1
                    && p.CreatedOn >= dateLimate)
                    .OrderBy(p => p.CreatedOn).ToList();

                // Fixed 1 percent; the message carries the candidate count.
                _bw.ReportProgress(1, string.Format("找到 {0} 个海外箱子，系统没有自动报价", pagesBox.Count));
                // Collects the collect ids of agent-warehouse boxes that were quoted and saved, in
                // first-seen order without duplicates, for the second pass.
                var CollectIds2WmsCollect = new List<Guid>();

                //计算集包的海外数据
                for (int i = 0; i < pagesBox.Count; i++)
                {
                    // Any exception for this box lands in the outer catch, which discards pending
                    // changes and reports the message, so the loop continues with the next box.
                    try
                    {
                        // The candidate receives the quote; the box found next, with the same
                        // serial number and a target warehouse, supplies the measurements and
                        // collect.
                        StockOutBox transportBox = pagesBox[i];
                        //获取对应的海外箱子
                        StockOutBox box = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == transportBox.BoxSerialNo && p.TargetWarehouseId != null && p.BoxId != transportBox.BoxId);
                        // Boxes whose paired box is not in a collect are skipped, because the
                        // collect's freight type is needed below.
                        if (box.CollectUniqueId == null)
                        {
                            continue;
                        }
                        // These checks repeat the query filters on the tracked entity, though here
                        // a zero amount does not cause a skip.
                        if (transportBox.ShouldIncomeCN2THFreightAmount != null && transportBox.ShouldIncomeCN2THFreightAmount.Value > 0)
                        {
                            continue;
                        }
                        if (transportBox.PayFreightOn != null)
                        {
                            continue;
                        }
                        // Only the candidate's own weight and volume are checked here; the weight
                        // and volume used below are read from the paired box.
                        if (transportBox.BoxWeight == null || transportBox.BoxVolume == null)
                            continue;

                        // The collect's freight type decides the rate path later (values 1 and 2
                        // enable the heavy-box and fixed-weight rules) and is passed to the price
                        // lookup.
                        var tempWarehouse = db.StockOutCollectBoxes.FirstOrDefault(p => p.UniqueId == box.CollectUniqueId.Value).TranationalFreightTypeId;
                        // Padding rate by actual weight: below 1 gives 0.05, 1 up to 10 gives
                        // 0.03, 10 up to 50 gives 0.01, and 50 or more keeps 0.04. A volume above
                        // 5.0 overrides all of these with 0.02.
                        var yunjiage = 0.04m;

                        decimal w = Math.Round(box.BoxWeight ?? 0, 4);
                        if (w < 1)
                            yunjiage = 0.05m;
                        if (w >= 1 && w < 10)
                            yunjiage = 0.03m;
                        if (w >= 10 && w < 50)
                            yunjiage = 0.01m;
                        if (box.BoxVolume > 5.0m)
                            yunjiage = 0.02m;
                        decimal v = box.BoxVolume.Value;

                        // Measured sides are padded individually when a positive length and all
                        // three sides exist. Otherwise the stored volume is scaled as a whole in
                        // the else branch.
                        if (box.BoxLength != null && box.BoxWidth != null && box.BoxHeight != null && box.BoxLength.Value > 0)
                        {
                            decimal maichongsize = box.BoxLength.Value + box.BoxWidth.Value + box.BoxHeight.Value;//计算脉冲的总的周长

                            // Example with rate 0.05 and sides 30, 20, 10 (sum 60): the sides
                            // become 31, 21 and 11. The padded sides are written onto the
                            // candidate, and the volume is their product divided by 1,000,000,
                            // rounded to 5 places (0.00716).
                            decimal newlength = GetFuDongSize(yunjiage, box.BoxLength.Value, maichongsize);
                            decimal newwidth = GetFuDongSize(yunjiage, box.BoxWidth.Value, maichongsize);
                            decimal newheight = GetFuDongSize(yunjiage, box.BoxHeight.Value, maichongsize);
                            //写回到实际的体积
                            transportBox.BoxLength = newlength;
                            transportBox.BoxHeight = newheight;
                            transportBox.BoxWidth = newwidth;
                            //重新计算出比较精准的有浮动的体积
                            v = Math.Round(newlength * newwidth * newheight / 1000000, 5);
                        }
                        else
                        {
                            // Without dimensions the stored volume is scaled by one plus the rate;
                            // for example, 0.01 at rate 0.05 becomes 0.0105.
                            decimal howhuge = 1 + yunjiage;
                            v = Math.Round(howhuge * box.BoxVolume.Value, 5);
                        }
                        // Volume never goes below 0.0006. This also keeps the later
                        // weight-to-volume division away from zero.
                        if (v <= 0.0006m)
                        {
                            v = 0.0006m;
                        }




                        // Volumetric weight is v × 1,000,000 / 6000. For example, v 0.012 gives 2,
                        // so a box of actual weight 1.5 is charged at 2. The chargeable weight is
                        // the larger of actual and volumetric, with a floor of 0.1, so any later
                        // test of w <= 0.1 means w equals 0.1.
                        var tmpw = Math.Round(((v * 1000 * 1000) / 6000), 4);
                        if (tmpw > w)
                            w = tmpw;
                        if (w <= 0.1m)
                            w = 0.1m;

                        // A missing customer throws. The outer catch reports it and the box stays
                        // unquoted.
                        var found = db.Customers.FirstOrDefault(p => p.CustomerCode == transportBox.CustomerCode);
                        if (found == null)
                            throw new Exception(string.Format("箱子：{0} 未找到客户的信息", transportBox.BoxSerialNo));
                        // A non-null agent with a positive WarehouseId sends the box through the
                        // agent-warehouse pricing branch further down.
                        var agent = pm.GetAgentWarehouseInfo(transportBox.WarehouseId);
                        //618活动期间重量小于0.5的免运费
                        if (box.StockOutOn >= hourSDate && box.StockOutOn < hourEDate)
                        {
                            // Inside the promotion stock-out window, boxes under 0.5 are quoted at
                            // zero and marked as needing no payment. For agent warehouses, the
                            // settlement row is also zeroed or created at zero.
                            if (w < 0.5m)
                            {
                                transportBox.ShouldIncomeCN2THFreightAmount = 0;
                                transportBox.ShouldIncomeTH2THFreightAmount = 0;
                                transportBox.IsNeedPayFreight = false;
                                transportBox.AbroadBoxWeight = w;
                                transportBox.AbroadBoxVolume = v;
                                transportBox.QuoteTypeId = 1;//VP
                                transportBox.Remark = "减免活动:618节日0.5活动";
                                //中转仓库同步报价
                                if (agent != null && agent.WarehouseId > 0)
                                {
                                    StockOutBoxes2Settlements found2 = db.StockOutBoxes2Settlements.FirstOrDefault(p => p.BoxSerialNo == transportBox.BoxSerialNo);
                                    if(found2 != null)
                                    {
                                        found2.CustomerCost = 0;
                                        found2.SettlementCost = 0;
                                    }
                                    else
                                    {
                                        found2 = new StockOutBoxes2Settlements()
                                        {
                                            UniqueId = Guid.NewGuid(),
                                            BoxSerialNo = transportBox.BoxSerialNo,
                                            CustomerCost = 0,
                                            SettlementCost = 0,
                                            Remark = transportBox.Remark
                                        };
                                        db.StockOutBoxes2Settlements.AddObject(found2);
                                    }
                                }
                                // The loop moves on only when the save wrote rows. If nothing was
                                // written, the box falls through to normal pricing.
                                if (db.SaveChanges() > 0)
                                {
                                    _bw.ReportProgress(50, string.Format("正在计算，客户代号{0}；箱子号：{1}；国际运费：{2}；海外运费：{3}", transportBox.CustomerCode, transportBox.BoxSerialNo, transportBox.ShouldIncomeCN2THFreightAmount, transportBox.ShouldIncomeTH2THFreightAmount));
                                    continue;
                                }
                            }
                        }

                        // Level 0 means no reduction. A level is looked up only while the current
                        // time is inside the campaign dates, the weight is under 3 and the
                        // customer has a verified mobile number.
                        byte cusLevel = 0;
                        //2021-05-01之后的减免活动
                        if (DateTime.Now < eDate && DateTime.Now >= sDate && w < 3m && !string.IsNullOrEmpty(found.Mobile) && found.IsMobileVerified == true)
                        {
                            // The procedure's first row must carry a RankId that parses as a byte.
                            // An empty result or any other value throws, and the outer catch skips
                            // the box.
                            cusLevel = byte.Parse(Mellatec.Data.SqlClient.DB.GetData(Mellatec.Data.SqlClient.DB.DataBase.Order, "dbo.CheckCustomerUnReductionActive", new SqlParameter("@CustomerCode", found.CustomerCode), new SqlParameter("@TypeId", 2), new SqlParameter("@TargetWareId", transportBox.WarehouseId)).Rows[0]["RankId"].ToString());
                        }
                       
                        // Fee multiplier by level: level 1 is free, level 2 pays 0.5 and level 3
                        // pays 0.7. Any other value, 0 included, pays in full with an empty
                        // remark.
                        decimal pricForFee = 1.0m;
                        string rem = string.Empty;
                        if (cusLevel == 1)
                        {
                            pricForFee = 0;
                            rem = "减免活动：首单";
                        }
                        else if (cusLevel == 2)
                        {
                            pricForFee = 0.5m;
                            rem = "减免活动：第二单";
                        }
                        else if (cusLevel == 3)
                        {
                            pricForFee = 0.7m;
                            rem = "减免活动：第三单";
                        }

                        //对国内客户的报价有变动就在这里按照对于国内客户的折扣来
                        if (agent != null && agent.WarehouseId > 0)
                        {
                            //为中转仓库专门做报价的
                            #region 保留的
                            decimal thprice = 1.4m;
                            decimal thAgent = 1.1m;
                            // Customer rate (thprice) and settlement rate (thAgent) per unit of
                            // weight depend on the source warehouse id. Ids in none of the listed
                            // groups keep 1.4 and 1.1, and two groups change one rate when the
                            // weight is above 1.
                            if (transportBox.WarehouseId == 141 || transportBox.WarehouseId == 135 || transportBox.WarehouseId == 146 || transportBox.WarehouseId == 147 || transportBox.WarehouseId == 161 || transportBox.WarehouseId == 153)
                            {
                                thprice = 1.1m;
                                thAgent = 0.8m;
                            }
                            else if (transportBox.WarehouseId == 65 || transportBox.WarehouseId == 57 || transportBox.WarehouseId == 72 || transportBox.WarehouseId == 76)
                            {
                                thprice = 1.6m;
                                thAgent = 1.1m;
                                if (w > 1)
                                {
                                    thprice = 1.4m;
                                }
                            }
                            else if (transportBox.WarehouseId == 56 || transportBox.WarehouseId == 138)
                            {
                                thprice = 1.6m;
                                thAgent = 1.1m;
                            }
                            else if (transportBox.WarehouseId == 131 || transportBox.WarehouseId == 46 || transportBox.WarehouseId == 111 || transportBox.WarehouseId == 158)
                            {
                                thprice = 1.4m;
                                thAgent = 1.1m;
                                if (w > 1)
                                {
                                    thAgent = 0.9m;
                                }
                            }
                            else if (transportBox.WarehouseId == 84)
                            {
                                thprice = 1.8m;
                                thAgent = 1.1m;
                            }
                            // A reduction level replaces the warehouse rates outright, so the
                            // level-based rates apply to every warehouse alike.
                            if (cusLevel != 0)
                            {

                                if (cusLevel == 1)
                                {
                                    thprice = 0.3m;
                                    thAgent = 0;
                                }
                                else if (cusLevel == 2)
                                {
                                    thprice = 0.8m;
                                    thAgent = 0.5m;
                                }
                                else if (cusLevel == 3)
                                {
                                    thprice = 1.0m;
                                    thAgent = 0.7m;
                                }
                            }

                            #endregion 保留的
                            // A failure in this branch discards pending changes without a progress
                            // message. The continue after the catch then skips the remaining
                            // pricing paths.
                            try
                            {
                                decimal amountPri = 0;
                                decimal amountAgent = 0;
                                #region 早先的报价  最低价格的
                                // Only customers without a level get fixed minimum amounts at the
                                // floor weight of 0.1. These amounts are used as given, with no
                                // currency conversion.
                                if (cusLevel == 0)
                                {
                                    if (w <= 0.1m)
                                    {
                                        amountPri = 0.14m;
                                        amountAgent = 0.11m;


                                        #region 早退价格放通
                                        if (transportBox.WarehouseId == 141 || transportBox.WarehouseId == 135 || transportBox.WarehouseId == 146 || transportBox.WarehouseId == 147 || transportBox.WarehouseId == 161 || transportBox.WarehouseId == 153)
                                        {
                                            amountPri = 0.13m;
                                            amountAgent = 0.1m;
                                        }
                                        else if (transportBox.WarehouseId == 65 || transportBox.WarehouseId == 56 || transportBox.WarehouseId == 57 || transportBox.WarehouseId == 72 || transportBox.WarehouseId == 76 || transportBox.WarehouseId == 138)
                                        {
                                            amountPri = 0.16m;
                                        }
                                        else if (transportBox.WarehouseId == 84)
                                        {
                                            amountPri = 0.18m;
                                        }
                                        #endregion
                                    }
                                    else
                                    {
                                        // The weight times the rate is converted into the
                                        // customer's default currency for both the customer amount
                                        // and the settlement amount.
                                        amountPri = Mellatec.Api.AmountCurrencyConvert.UnitPrice(w * thprice, found.DefaultCurrencyCode);
                                        amountAgent = Mellatec.Api.AmountCurrencyConvert.UnitPrice(w * thAgent, found.DefaultCurrencyCode);
                                    }

                                }
                                else
                                {
                                    amountPri = Mellatec.Api.AmountCurrencyConvert.UnitPrice(w * thprice, found.DefaultCurrencyCode);
                                    amountAgent = Mellatec.Api.AmountCurrencyConvert.UnitPrice(w * thAgent, found.DefaultCurrencyCode);
                                }
                                #endregion

                                // The settlement amount must be strictly below the customer
                                // amount. Otherwise the throw sends the box to the discard path
                                // and it stays unquoted.
                                if (amountAgent >= amountPri)
                                {
                                    throw new Exception("签约的报价比报给客户的低，请确认报价情况");
                                }

                                // Quote type 1 with IsNeedPayFreight true, and a zero overseas
                                // amount. The remark is the level text, which is empty for level
                                // 0.
                                transportBox.AbroadBoxVolume = v;
                                transportBox.AbroadBoxWeight = w;
                                // The customer price is already in the customer's currency here,
                                // and the settlement row keeps the same amountPri.
                                transportBox.ShouldIncomeCN2THFreightAmount = amountPri;
                                transportBox.ShouldIncomeTH2THFreightAmount = 0;
                                transportBox.QuoteTypeId = 1;//VP
                                transportBox.Remark = rem;
                                transportBox.IsNeedPayFreight = true;
                                //获取对应异常的FRM已成交价格
                                StockOutBoxes2Settlements found2 = db.StockOutBoxes2Settlements.FirstOrDefault(p => p.BoxSerialNo == transportBox.BoxSerialNo);
                                // The settlement row is keyed by serial number: an existing row is
                                // updated, and a new one is added otherwise.
                                if (found2 != null)
                                {
                                    found2.CustomerCost = amountPri;
                                    found2.SettlementCost = amountAgent;
                                }
                                else
                                {
                                    found2 = new StockOutBoxes2Settlements()
                                    {
                                        UniqueId = Guid.NewGuid(),
                                        BoxSerialNo = transportBox.BoxSerialNo,
                                        CustomerCost = amountPri,
                                        SettlementCost = amountAgent,
                                        Remark = rem
                                    };
                                    db.StockOutBoxes2Settlements.AddObject(found2);
                                }

                                // Only after a successful save is the candidate's collect id
                                // queued for the collect pass.
                                if (db.SaveChanges() > 0)
                                {
                                    //没有报价的话先为空
                                    if (CollectIds2WmsCollect.Contains((Guid)transportBox.CollectUniqueId) == false)
                                        CollectIds2WmsCollect.Add((Guid)transportBox.CollectUniqueId);

                                    // Integer percent of boxes done. For example, i 5 of 20
                                    // reports 25.
                                    _bw.ReportProgress(i * 100 / pagesBox.Count, string.Format("正在计算，代理客户代号{0}；箱子号：{1}；国际运费：{2}；海外运费：{3}", transportBox.CustomerCode, transportBox.BoxSerialNo, amountPri, 0));
                                    continue;
                                }
                            }
                            catch (Exception)
                            {
                                db.DiscardChanges();
                            }
                            continue;
                        }
                        //新增判断，对于重量大的客户按照重量报价
                        if (tempWarehouse == 2 || tempWarehouse == 1)
                        {
                            // Dense boxes with freight type 1 or 2 are priced by weight. For
                            // example, w 20 and v 0.012 give a ratio above 1000, so v becomes 0.02
                            // and the amount is 0.02 × 159 = 3.18, passed to UnitPrice with "USD".
                            if (w / v > 1000)
                            {
                                v = Math.Round(w / 1000, 4);
                                decimal pricForFee1 = 159;
                                decimal amoutCN2TH1 = Mellatec.Api.AmountCurrencyConvert.UnitPrice(v * pricForFee1, "USD");
                                transportBox.ShouldIncomeCN2THFreightAmount = amoutCN2TH1;
                                transportBox.ShouldIncomeTH2THFreightAmount = 0;
                                transportBox.AbroadBoxWeight = w;
                                transportBox.AbroadBoxVolume = v;
                                // This path sets quote type 10 and applies neither the level
                                // multiplier nor the minimum. If the save writes nothing, the box
                                // falls through to the rule pricing below.
                                transportBox.QuoteTypeId = 10;//VP
                                if (db.SaveChanges() > 0)
                                {
                                    _bw.ReportProgress(50, string.Format("正在计算，客户代号{0}；箱子号：{1}；国际运费：{2}；海外运费：{3}", transportBox.CustomerCode, transportBox.BoxSerialNo, transportBox.ShouldIncomeCN2THFreightAmount, transportBox.ShouldIncomeTH2THFreightAmount));
                                    continue;
                                }
                            }
                        }

                        try
                        {
                            #region 自动计算客户的运费
                            // Defaults are a temporary quote with no rule hit, priced on the
                            // padded volume.
                            byte quotetypeid = (byte)QuoteType.临时报价;

                            byte hitrule = (byte)RuleHitType.未命中;
                            decimal NewVolume = v;
                            //测试到东莞
                            if (tempWarehouse == 2 || tempWarehouse == 1)
                            {
                                // For freight types 1 and 2, small boxes switch to fixed-weight
                                // pricing, with the weight passed in place of the volume. The
                                // listed customer codes use a weight limit of 10 instead of 50.
                                if (transportBox.CustomerCode == "KH41278" || transportBox.CustomerCode == "KH53838" || transportBox.CustomerCode == "KH534943" || transportBox.CustomerCode == "KH410298" || transportBox.CustomerCode == "KH81779")
                                {
                                    if (w < 10 && v <= 0.3m)
                                    {
                                        hitrule = (byte)RuleHitType.固定重量;
                                        quotetypeid = (byte)QuoteType.不规则报价;
                                        NewVolume = w;
                                    }
                                }
                                else
                                {
                                    if (w < 50 && v <= 0.3m)
                                    {
                                        hitrule = (byte)RuleHitType.固定重量;
                                        quotetypeid = (byte)QuoteType.不规则报价;
                                        NewVolume = w;
                                    }
                                }
                            }


                            // The default per-volume rule of this fixed agent id must exist and be
                            // undeleted. Otherwise every box in this path throws.
                            Guid ruleId = Guid.Parse("9F9BDC18-3D93-49E8-9DBD-11A6048137CC");
                            var rule = db.Agent2FreightRules.FirstOrDefault(p => p.AgentId == ruleId && p.IsDefault == true && p.RuleTypeId == (byte)FreightRuleType.按体积报价 && p.DeletionStateCode == 0);
                            if (rule == null)
                            {
                                throw new Exception("未找到公司默认运费报价规则");
                            }
                            // modeId 1 prices by weight, and any other mode prices by volume.
                            var box_price = _data.GetTransportBoxPrice(db, rule.UniqueId, tempWarehouse, NewVolume, hitrule, null, null);
                            decimal price = 0;
                            if (box_price.modeId == 1)
                            {
                                // Weight pricing rejects boxes at or above 0.3 volume or 50
                                // weight. The throw sends the box to the discard path.
                                if (v >= 0.3m || w >= 50.0m)
                                {
                                    throw new Exception("报价异常，体积大于0.3或者重量大于50 按重量报价");
                                }

                                //0.1KG以内报价0.1

                                if (cusLevel == 0)
                                {
                                    // At the floor weight of 0.1, customers without a level pay a
                                    // flat 0.1 before conversion.
                                    if (w <= 0.1m)
                                    {
                                        price = 0.1m;
                                    }
                                    else
                                    {
                                        //2023-05-11开始整合到10月1中转站；含东莞黑龙江中转点都报0.8
                                        DateTime date1 = DateTime.Parse("2023-05-11");
                                        DateTime date2 = DateTime.Parse("2023-10-1");

                                        // For source warehouse 150 with a stock-out inside this
                                        // window, the unit price returned by the lookup is
                                        // overridden to 0.8 before it is multiplied by the weight.
                                        if (box.StockOutOn >= date1 && box.StockOutOn < date2 && (transportBox.WarehouseId == 150))
                                            {
                                                box_price.Price = 0.8m;
                                            }

                                        price = w * box_price.Price;
                                    }
                                }
                                else
                                {
                                    price = w * box_price.Price;
                                }

                            }
                            else
                            {
                                price = v * box_price.Price;
                            }

                            // The level multiplier is applied before conversion. For example, a
                            // price of 2.0 at level 2 becomes 1.0, which is then converted into
                            // the customer's currency.
                            price = Mellatec.Api.AmountCurrencyConvert.UnitPrice(price * pricForFee, found.DefaultCurrencyCode);
                            //不免邮的时候做一个最低价
                            if (cusLevel == 0 && price < pric)
                            {
                                // The floor applies only at level 0, so reduced customers can fall
                                // below 0.1.
                                price = pric;
                            }
                            transportBox.Remark = rem;
                            transportBox.ShouldIncomeCN2THFreightAmount = price;
                            transportBox.ShouldIncomeTH2THFreightAmount = 0;
                            // A zero amount, which is reached at level 1, clears IsNeedPayFreight.
                            if (transportBox.ShouldIncomeCN2THFreightAmount == 0.00m)
                                transportBox.IsNeedPayFreight = false;
                            transportBox.AbroadBoxWeight = w;
                            transportBox.AbroadBoxVolume = v;
                            transportBox.QuoteTypeId = quotetypeid;

                            // Levels 0, 2 and 3 must end with a positive amount. Level 1 is
                            // exempt, so a free quote is saved.
                            if (cusLevel == 2 || cusLevel == 0 || cusLevel == 3)
                            {
                                if (transportBox.ShouldIncomeCN2THFreightAmount == null || transportBox.ShouldIncomeCN2THFreightAmount <= 0.00m)
                                    throw new Exception(string.Format("海外箱子：{0} ，国际运费不能为0或者不能为空", box.BoxSerialNo));
                            }
                            // Progress is reported only when the save wrote rows; otherwise the
                            // box moves on silently.
                            if (db.SaveChanges() > 0)
                            {
                                _bw.ReportProgress(i * 100 / pagesBox.Count, string.Format("正在计算，客户代号{0}；箱子号：{1}；国际运费：{2}；海外运费：{3}", transportBox.CustomerCode, transportBox.BoxSerialNo, price, 0));
                            }

                            #endregion
                        }
                        catch (Exception ae)
                        {
                            // Discarding undoes the tracked changes to this box before the failure
                            // reason is reported.
                            db.DiscardChanges();
                            _bw.ReportProgress(i * 100 / pagesBox.Count, string.Format("正在计算，客户代号{0}；箱子号：{1}；原因{2}", transportBox.CustomerCode, transportBox.BoxSerialNo, ae.Message));
                        }
                    }
                    catch (Exception ex)
                    {
                        // Catches failures from before the pricing try, such as a missing paired
                        // box, collect or customer.
                        db.DiscardChanges();
                        _bw.ReportProgress(i * 100 / pagesBox.Count, string.Format("正在计算，失败原因{0}", ex.Message));
                    }
                }
                #region 算国内集包的到中转仓库的单子的报价
                // Second pass: roll up the settlement costs of agent-warehouse boxes quoted in
                // this run into one record per collect.
                if (CollectIds2WmsCollect.Count() > 0)
                {
                    foreach (var collectId in CollectIds2WmsCollect)
                    {
                        // An exception only moves on to the next collect; nothing is reported for
                        // it.
                        try
                        {
                            // The collect must exist and carry both a total weight and a total
                            // volume before any box is summed.
                            var collect = db.StockOutCollectBoxes.FirstOrDefault(p => p.UniqueId == collectId);
                            if (collect == null)
                            {
                                throw new Exception("未找到集包信息");
                            }
                            if (collect.TotalWeight == null)
                            {
                                throw new Exception("集包重量不能为空");
                            }
                            if (collect.TotalVolume == null)
                            {
                                throw new Exception("集包体积不能为空");
                            }
                            // Boxes going to the collect's target warehouse and boxes leaving from
                            // it must be equal in number, or the collect is skipped.
                            var internalboxes = db.StockOutBoxes.Where(p => p.CollectUniqueId == collect.UniqueId && p.TargetWarehouseId == collect.TargetWarehouseId).ToList();
                            var extraboxes = db.StockOutBoxes.Where(p => p.CollectUniqueId == collect.UniqueId && p.WarehouseId == collect.TargetWarehouseId).ToList();
                            if (extraboxes.Count() != internalboxes.Count())
                            {
                                throw new Exception("国内外箱子数量不一致，跳出报价");
                            }
                            // Running totals over the departing boxes: the sum of their
                            // SettlementCost, and the sum of their overseas weight and volume.
                            decimal amountForThai = 0;//统计这个集包对应的应该给到客户的价格
                            decimal otherweight = 0;//统计对应的集包的海外的重量
                            decimal othervolume = 0;//统计对应的集包的海外的体积

                            bool indicatrice = true;//标识的变量，作为如果中间断了继续判断是否有报价不准的情况
                            // With no departing boxes nothing is written, and the "not quoted"
                            // message below is reported.
                            if (extraboxes.Count() > 0)
                            {
                                foreach (var b in extraboxes)
                                {
                                    //有的箱子可能重量是空的，所以需要判断
                                    if (b.AbroadBoxWeight == null)
                                    {
                                        //改成打断继续报价
                                        indicatrice = false;
                                        // One box without an overseas weight or a settlement row
                                        // stops the loop. The flag then aborts the whole collect,
                                        // so a partial total is never saved.
                                        break;
                                    }
                                    //获取对应异常的FRM已成交价格
                                    StockOutBoxes2Settlements found = db.StockOutBoxes2Settlements.FirstOrDefault(p => p.BoxSerialNo == b.BoxSerialNo);
                                    if (found == null)
                                    {
                                        indicatrice = false;
                                        break;
                                    }
                                    otherweight += (decimal)b.AbroadBoxWeight;
                                    othervolume += (decimal)b.AbroadBoxVolume;

                                    amountForThai += found.SettlementCost;

                                }
                                if (indicatrice == false)
                                {
                                    throw new Exception("跳出当前集包的报价");
                                }
                                // An existing receive record for this collect and target warehouse
                                // is refused if it is paid or already has a settlement cost.
                                // Otherwise it is filled in.
                                var hasCollectRecord = db.StockOutCollect2ReceiveRecords.FirstOrDefault(p => p.CollectUniqueId == collect.UniqueId && p.TargetWarehouseId == collect.TargetWarehouseId);
                                if (hasCollectRecord != null)
                                {
                                    if (hasCollectRecord.PayFreightOn != null)
                                    {
                                        throw new Exception("该集包已经付款，请勿重新报价");
                                    }
                                    if (hasCollectRecord.SettlementCost != null)
                                    {
                                        throw new Exception("该集包已经报价，请勿重复报价");
                                    }
                                    hasCollectRecord.SettlementCost = amountForThai;
                                    hasCollectRecord.SettlementWeight = otherweight;
                                    hasCollectRecord.SettlementVolume = othervolume;

                                }
                                else
                                {
                                    // A new record also copies the summed weight and volume into
                                    // its Weight and Voulme fields.
                                    var collectinfor = new StockOutCollect2ReceiveRecords();
                                    collectinfor.UniqueId = Guid.NewGuid();
                                    collectinfor.CTWOrderNo = collect.CTWOrderNo;
                                    collectinfor.CollectUniqueId = collect.UniqueId;
                                    collectinfor.SettlementCost = amountForThai;
                                    collectinfor.SettlementWeight = otherweight;
                                    collectinfor.SettlementVolume = othervolume;
                                    collectinfor.Weight = otherweight;
                                    collectinfor.Voulme = othervolume;
                                    collectinfor.TargetWarehouseId = collect.TargetWarehouseId;
                                    db.StockOutCollect2ReceiveRecords.AddObject(collectinfor);
                                }
                                // A successful save reports the total and skips the failure
                                // message.
                                if (db.SaveChanges() > 0)
                                {
                                    _bw.ReportProgress(50, string.Format("正在计算，集包号：{0}；国际运费：{1}", collect.CollectSerialNo, amountForThai));
                                    continue;
                                }
                            }
                            // Reached when there were no departing boxes or the save wrote
                            // nothing.
                            _bw.ReportProgress(50, string.Format("未报价成功，集包号：{0}；请查原因", collect.CollectSerialNo));
                        }
                        catch (Exception)
                        {

                        }




                    }
                }
                #endregion
                // Third pass: the same roll-up for collects that the stored procedure returns,
                // with no parameters, regardless of what this run quoted.
                var parameters = new SqlParameter[] { };
                var pageerCollect = Mellatec.Data.SqlClient.DB.GetData(Mellatec.Data.SqlClient.DB.DataBase.Order, "dbo.GetWaitCalculateAgentStockOutCollectBoxByLoda", parameters);
                if (pageerCollect.Rows.Count > 0)
                {
                    foreach (DataRowView d in pageerCollect.DefaultView)
                    {
                        try
                        {
                            // UniqueId must parse as a Guid. A bad value throws and only this row
                            // is skipped.
                            var collectId = Guid.Parse(d["UniqueId"].ToString());
                            var collect = db.StockOutCollectBoxes.FirstOrDefault(p => p.UniqueId == collectId);
                            if (collect == null)
                            {
                                throw new Exception("未找到集包信息");
                            }
                            if (collect.TotalWeight == null)
                            {
                                throw new Exception("集包重量不能为空");
                            }
                            if (collect.TotalVolume == null)
                            {
                                throw new Exception("集包体积不能为空");
                            }
                            // The checks and totals that follow repeat the second pass exactly,
                            // including the equal box counts and the all-or-nothing sum.
                            var internalboxes = db.StockOutBoxes.Where(p => p.CollectUniqueId == collect.UniqueId && p.TargetWarehouseId == collect.TargetWarehouseId).ToList();
                            var extraboxes = db.StockOutBoxes.Where(p => p.CollectUniqueId == collect.UniqueId && p.WarehouseId == collect.TargetWarehouseId).ToList();
                            if (extraboxes.Count() != internalboxes.Count())
                            {
                                throw new Exception("国内外箱子数量不一致，跳出报价");
                            }
                            decimal amountForThai = 0;//统计这个集包对应的应该给到客户的价格
                            decimal otherweight = 0;//统计对应的集包的海外的重量
                            decimal othervolume = 0;//统计对应的集包的海外的体积

                            bool indicatrice = true;//标识的变量，作为如果中间断了继续判断是否有报价不准的情况
                            if (extraboxes.Count() > 0)
                            {
                                foreach (var b in extraboxes)
                                {
                                    //有的箱子可能重量是空的，所以需要判断
                                    if (b.AbroadBoxWeight == null)
                                    {
                                        //改成打断继续报价
                                        indicatrice = false;
                                        break;
                                    }
                                    //获取对应异常的FRM已成交价格
                                    StockOutBoxes2Settlements found = db.StockOutBoxes2Settlements.FirstOrDefault(p => p.BoxSerialNo == b.BoxSerialNo);
                                    if (found == null)
                                    {
                                        indicatrice = false;
                                        break;
                                    }
                                    otherweight += (decimal)b.AbroadBoxWeight;
                                    othervolume += (decimal)b.AbroadBoxVolume;

                                    amountForThai += found.SettlementCost;

                                }
                                if (indicatrice == false)
                                {
                                    throw new Exception("跳出当前集包的报价");
                                }
                                // The same refusal rules apply, so a collect already settled in
                                // the second pass is rejected here rather than counted twice.
                                var hasCollectRecord = db.StockOutCollect2ReceiveRecords.FirstOrDefault(p => p.CollectUniqueId == collect.UniqueId && p.TargetWarehouseId == collect.TargetWarehouseId);
                                if (hasCollectRecord != null)
                                {
                                    if (hasCollectRecord.PayFreightOn != null)
                                    {
                                        throw new Exception("该集包已经付款，请勿重新报价");
                                    }
                                    if (hasCollectRecord.SettlementCost != null)
                                    {
                                        throw new Exception("该集包已经报价，请勿重复报价");
                                    }
                                    hasCollectRecord.SettlementCost = amountForThai;
                                    hasCollectRecord.SettlementWeight = otherweight;
                                    hasCollectRecord.SettlementVolume = othervolume;

                                }
                                else
                                {
                                    var collectinfor = new StockOutCollect2ReceiveRecords();
                                    collectinfor.UniqueId = Guid.NewGuid();
                                    collectinfor.CTWOrderNo = collect.CTWOrderNo;
                                    collectinfor.CollectUniqueId = collect.UniqueId;
                                    collectinfor.SettlementCost = amountForThai;
                                    collectinfor.SettlementWeight = otherweight;
                                    collectinfor.SettlementVolume = othervolume;
                                    collectinfor.Weight = otherweight;
                                    collectinfor.Voulme = othervolume;
                                    collectinfor.TargetWarehouseId = collect.TargetWarehouseId;
                                    db.StockOutCollect2ReceiveRecords.AddObject(collectinfor);
                                }
                                if (db.SaveChanges() > 0)
                                {
                                    _bw.ReportProgress(50, string.Format("正在计算，集包号：{0}；国际运费：{1}", collect.CollectSerialNo, amountForThai));
                                    continue;
                                }
                            }
                            // Reported with a fixed 50 percent, like every message in the collect
                            // passes.
                            _bw.ReportProgress(50, string.Format("未报价成功，集包号：{0}；请查原因", collect.CollectSerialNo));
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
            }
            #endregion
        }
    }
}
