/*
 * Runs as a background job that prices air-freight boxes and then the collect groups they belong
 * to. Run reads waiting boxes from a stored procedure and enlarges each box's size by a packing
 * allowance. It takes the larger of actual and volumetric weight, finds one price tier through
 * GetTransportBoxPrice, writes the customer charge onto the box and saves once per box. For
 * non-company rows it also prices the contracted cost, stores both figures in a settlement row and
 * records the collect group, which a second pass sums into a collect-level record.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.ComponentModel;
using Mellatec.Server.Services.Contracts;
using System.Collections.Generic;
using PelbeRex.Wms.Core;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using Mellatec.Api;


namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// Exposes its schedule, names and progress channel through IAsyncWorker. The work happens in
    /// Run, and Run needs the BackgroundWorker it is given because every step reports progress
    /// through it.
    /// </summary>
    public class AutoCalculateKongYunBoxPrice : IAsyncWorker
    {
        /// <summary>
        /// Holds the worker passed to Run. It is null until Run has been called, so the
        /// BackgroundWorker property returns null before the first run.
        /// </summary>
        private BackgroundWorker _bw { get; set; }
        /// <summary>
        /// Builds the schedule. The default window is 23:00:00 to 23:30:00 with a 3600-second
        /// interval. A configuration record, when one is returned, replaces all seven values
        /// together; no single value is merged on its own.
        /// </summary>
        public AutoCalculateKongYunBoxPrice()
        {
            var fromHour = 23;
            var fromMin = 00;
            var fromSec = 00;

            var endHour = 23;
            var endMin = 30;
            var endSec = 00;

            var interval = 3600;
            // A null result keeps the hard-coded defaults above. A non-null record supplies every
            // hour, minute, second and the interval.
            var asyncWorker = PublicMethod.GetAsyncWorker(35);
            if (asyncWorker != null)
            {
                fromHour = asyncWorker.FromHour;
                fromMin = asyncWorker.FromMinute;
                fromSec = asyncWorker.FromSecond;

                endHour = asyncWorker.EndHour;
                endMin = asyncWorker.EndMinute;
                endSec = asyncWorker.EndSecond;
                interval = asyncWorker.Interval;
            }

            // new TimeSpan throws if the configured hour, minute or second is outside its valid
            // range, so a bad configuration record makes the constructor fail.
            this.FromTime = new TimeSpan(fromHour, fromMin, fromSec);
            this.EndTime = new TimeSpan(endHour, endMin, endSec);
            this.IntevalSecondes = interval;
        }
        public TimeSpan EndTime { get; set; }

        public TimeSpan FromTime { get; set; }

        /// <summary>
        /// Seconds between runs, taken from the configured Interval or the 3600 default.
        /// </summary>
        public int IntevalSecondes { get; set; }

        public BackgroundWorker BackgroundWorker
        {
            get { return this._bw; }
        }

        public string Description
        {
            get { return string.Empty; }
        }

        public string GroupName
        {
            get { return "tpCaluFreight"; }
        }

        public string Name
        {
            get { return "空运箱子报价"; }
        }

        /// <summary>
        /// Handles the boxes in two phases sharing one Db context. The box phase fills
        /// collect_list, which the collect phase then reads. The collect phase uses the
        /// AbroadBoxWeight, AbroadBoxVolume, ShouldIncomeCN2THFreightAmount and settlement rows
        /// saved by the box phase, so the two phases must stay in this order.
        /// </summary>
        public void Run(BackgroundWorker bw)
        {
            this._bw = bw;


            // A single context serves every box and every collect group. Pending changes from one
            // item stay tracked until SaveChanges or DiscardChanges, which is why the box loop
            // discards on failure.
            using (var db = new Db(default(Db.Location)))
            {

                // Minimum charge for an air-freight box after currency conversion. A converted
                // price below 1.0 is raised to 1.0.
                var kongyun_amount = 1.0M;


                // Each returned row supplies BoxSerialNo, TranationalFreightTypeId, ComRuleId,
                // cusRuleId and IsCompany. The rule ids go through Guid.Parse, so an empty or
                // malformed value throws and the catch reports that box as failed.
                var adts = Mellatec.Data.SqlClient.DB.GetDataSet(DB.DataBase.WarehouseCenterDevelopment, "dbo.GetWaitCalculateTransportBoxByKongYun");

                // Holds collect-group and warehouse pairs found among non-company boxes, with no
                // duplicates. The collect phase prices each pair once.
                List<Collect2WarehouseList> collect_list = new List<Collect2WarehouseList>();

                if (adts.Tables[0].Rows.Count > 0)
                {
                    // Each box runs in its own try block, so one failing box is reported and the
                    // loop goes on to the next serial number.
                    foreach (DataRowView dr in adts.Tables[0].DefaultView)
                    {
                        try
                        {
                            var boxserialNo = dr["BoxSerialNo"].ToString();

                            // Only outbound boxes with a target warehouse count. If no such box
                            // exists, the row is skipped without a progress message.
                            var transportBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == boxserialNo && p.TargetWarehouseId.HasValue);
                            if (transportBox == null)
                            {
                                continue;
                            }
                            var customerCode = transportBox.CustomerCode;


                            // A box with no freight type is skipped silently. Byte.Parse below
                            // would throw on an empty value, and on anything outside 0 to 255.
                            if (String.IsNullOrEmpty(dr["TranationalFreightTypeId"].ToString()))
                            {
                                continue;
                            }


                            var transportFreightTypeId = Byte.Parse(dr["TranationalFreightTypeId"].ToString());

                            bool iscompany = false;


                            var comrule_id = Guid.Parse(dr["ComRuleId"].ToString());
                            var cusrule_id = Guid.Parse(dr["cusRuleId"].ToString());
                            // IsCompany is compared as text, so only the exact value "1" marks a
                            // company row. Company rows get only the customer price; they get no
                            // settlement row and no collect-group entry.
                            if (dr["IsCompany"].ToString() == "1")
                                iscompany = true;
                            var customer = db.Customers.FirstOrDefault(p => p.CustomerCode == customerCode);

                            if (customer == null)
                            {
                                continue;
                            }

                            // Packing allowance of 2 percent. It is spread across the three
                            // dimensions in proportion to their share of the total, or applied to
                            // the whole volume when dimensions are missing.
                            var pack_amount = 0.02M;

                            // These four checks skip boxes that are already priced, already paid,
                            // or lack weight or volume. Re-running the job therefore never
                            // overwrites an existing customer charge.
                            if (transportBox.ShouldIncomeCN2THFreightAmount != null)
                            {
                                continue;
                            }

                            if (transportBox.PayFreightOn != null)
                            {
                                continue;
                            }


                            if (transportBox.BoxWeight == null)
                            {
                                continue;
                            }

                            if(transportBox.BoxVolume == null)
                            {
                                continue;
                            }

                            // Weight, volume, dimensions, category and freight mode are read from
                            // another row with the same serial number and a target warehouse but a
                            // different BoxId. The enlarged dimensions are written back to
                            // transportBox.
                            var box = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == transportBox.BoxSerialNo && p.TargetWarehouseId.HasValue && p.BoxId != transportBox.BoxId);
                            var sizeWeight = box.BoxWeight == null ? 0 : box.BoxWeight.Value;
                            var boxWeight = Math.Round(sizeWeight, 4);
                            var boxVolume = box.BoxVolume.Value;

                            // Per-dimension enlargement. With 40, 30 and 30 (total 100) and 0.02,
                            // length becomes 40 × 1.008 = 40.32, rounded up to 41. Width and
                            // height become 30 × 1.006 = 30.18, rounded up to 31.
                            if (box.BoxLength != null && box.BoxWidth != null && box.BoxHeight != null && box.BoxLength > 0)
                            {
                                var all_size = box.BoxLength.Value + box.BoxWidth.Value + box.BoxHeight.Value;
                                var fudong_l = this.GetFuDongSize(pack_amount, box.BoxLength.Value, all_size);
                                var fudong_w = this.GetFuDongSize(pack_amount, box.BoxWidth.Value, all_size);
                                var fudong_h = this.GetFuDongSize(pack_amount, box.BoxHeight.Value, all_size);
                                transportBox.BoxLength = fudong_l;
                                transportBox.BoxHeight = fudong_h;
                                transportBox.BoxWidth = fudong_w;
                                // The product of the enlarged dimensions is divided by 1,000,000
                                // and rounded to 5 places. Continuing the example, 41 × 31 × 31 =
                                // 39401 gives 0.039401, which rounds to 0.03940.
                                boxVolume = Math.Round(fudong_l * fudong_w * fudong_h / 1000000M, 5);
                            }
                            else
                            {
                                // Without usable dimensions the whole volume is enlarged by 2
                                // percent, for example 0.05 becomes 0.051. The stored dimensions
                                // are left unchanged.
                                var fudong_volume = (1 + pack_amount) * box.BoxVolume.Value;
                                boxVolume = Math.Round(fudong_volume, 5);
                            }

                            // Volumetric weight is volume × 1,000,000 / 6000, rounded to 4 places.
                            // The example volume 0.0394 gives 39400 / 6000 = 6.5667.
                            var weight_yunshu = Math.Round(boxVolume * 1000000 / 6000, 4);

                            // The chargeable weight is the larger of actual and volumetric weight.
                            // An actual weight of 5 against 6.5667 is charged as 6.5667.
                            if (weight_yunshu > boxWeight)
                            {
                                boxWeight = weight_yunshu;
                            }

                            // For boxes whose freight mode is not 1, the box freight is built from
                            // domestic express charges. Each express order's positive charge
                            // counts only on the earliest-created box that contains that order, so
                            // an order split over several boxes is counted once.
                            if (box.CalculateFreightTypeId != 1)
                            {
                                var expressIds = db.StockInOrders.Where(p => p.BoxId == box.BoxId).Select(p => p.ExpressOrderId).Distinct().ToList();

                                decimal freight_amount = 0;
                                foreach (var exId in expressIds)
                                {
                                    var exFengbao = db.ExpressFreightRecords.FirstOrDefault(p => p.ExpressOrderId == exId && p.FreightAmount > 0);

                                    if (exFengbao != null)
                                    {
                                        var stock_outs = from a in db.StockOutBoxes
                                                         join b in db.StockInOrders
                                                         on a.BoxId equals b.BoxId
                                                         where b.ExpressOrderId == exId
                                                         select new
                                                         {
                                                             a,
                                                             b
                                                         };
                                        // Finds the first box by CreatedOn among all outbound
                                        // boxes joined to this express order. The charge is added
                                        // only when that first box is the current box.
                                        var bboxs = stock_outs.OrderBy(p => p.a.CreatedOn).Select(p => p.a).FirstOrDefault();
                                        if (bboxs != null && box.BoxId == bboxs.BoxId)
                                        {
                                            freight_amount += exFengbao.FreightAmount.Value;
                                        }

                                    }
                                }

                                // Box freight only ever grows. It is set when empty or when the
                                // new sum is larger, and both the pricing row and transportBox get
                                // the same value. A sum of 0 leaves both untouched.
                                if (freight_amount > 0)
                                {
                                    if (box.BoxFreight != null)
                                    {
                                        if (box.BoxFreight < freight_amount)
                                        {
                                            box.BoxFreight = freight_amount;
                                            transportBox.BoxFreight = freight_amount;
                                        }

                                    }
                                    else
                                    {
                                        box.BoxFreight = freight_amount;
                                        transportBox.BoxFreight = freight_amount;
                                    }
                                }
                            }


                            BoxPrice boxPricecus = new BoxPrice();

                            BoxPrice boxPriceIncom = new BoxPrice();

                            // Only freight types 3, 4 and 5 are priced. Any other type skips the
                            // pricing block and falls through to the failure message below, so
                            // such boxes are reported on every run.
                            if (transportFreightTypeId == 3 || transportFreightTypeId == 4 || transportFreightTypeId == 5)
                            {
                                // 1// 取箱子的重量和体积来计算
                                byte? category_id = 1;
                                // The category defaults to 1 and takes the box's category when
                                // set. Types 3 and 5 then force it back to 1, so only type 4 uses
                                // the box's own category.
                                if (box.BoxCategoryId.HasValue)
                                {
                                    category_id = box.BoxCategoryId.Value;
                                }

                                // Threshold weight up to which the tier price is charged as a flat
                                // amount instead of per unit. It is 0.2 by default and 0.3 for
                                // type 3.
                                var typeAmount = 0.2M;
                                if (transportFreightTypeId == 3)
                                {
                                    typeAmount = 0.3M;
                                    category_id = 1;
                                }

                                // Type 5 has a chargeable minimum of 1, so a 0.4 box is priced as
                                // weighing 1.0. The raised weight is also what gets stored as
                                // AbroadBoxWeight.
                                if (transportFreightTypeId == 5)
                                {
                                    if (boxWeight < 1M)
                                    {
                                        boxWeight = 1.0M;
                                    }
                                    category_id = 1;
                                }


                                // Calculation mode 1 is always passed, and category_id is never
                                // null on this path. GetTransportBoxPrice therefore always filters
                                // on an exact category match.
                                boxPricecus = this.GetTransportBoxPrice(
                                                                    db,
                                                                    cusrule_id,
                                                                    transportFreightTypeId,
                                                                    boxWeight,
                                                                    1,
                                                                    category_id);

                                if (boxPricecus != null)
                                {
                                    // A zero or negative tier price stops this box. The exception
                                    // is caught below, so nothing from this box is saved.
                                    if (boxPricecus.Price <= 0)
                                    {
                                        throw new Exception("空运的首重及首重的单价不能为空");
                                    }
                                    var boxPrice = 0M;
                                    // A weight at or under the threshold pays the tier price once;
                                    // a heavier weight pays weight × price. A type 3 box of 0.25
                                    // with price 40 pays 40, while 6.5667 with price 10 pays
                                    // 65.667 before conversion.
                                    if (boxWeight <= typeAmount)
                                    {
                                        boxPrice = boxPricecus.Price;

                                    }
                                    else
                                    {
                                        boxPrice = boxWeight * boxPricecus.Price;
                                    }

                                    // Conversion uses the customer's default currency code. The
                                    // 1.0 minimum below is applied to the converted amount.
                                    boxPrice = AmountCurrencyConvert.UnitPrice(boxPrice, customer.DefaultCurrencyCode);

                                    if (boxPrice < kongyun_amount)
                                    {
                                        boxPrice = kongyun_amount;
                                    }

                                    // The domestic leg is set to 0, and the chargeable weight and
                                    // enlarged volume are stored on the box. The collect phase
                                    // sums these abroad values.
                                    transportBox.ShouldIncomeCN2THFreightAmount = boxPrice;
                                    transportBox.ShouldIncomeTH2THFreightAmount = 0;
                                    transportBox.AbroadBoxWeight = boxWeight;
                                    transportBox.AbroadBoxVolume = boxVolume;
                                    transportBox.QuoteTypeId = 1;
                                    // 已经签约里面要
                                    if (!iscompany)
                                    {
                                        // Adds the box's collect group and warehouse to
                                        // collect_list unless that pair is already listed. The CTW
                                        // order number of the first box seen is the one kept for a
                                        // new collect record.
                                        if (collect_list.FirstOrDefault(p => p.CollectId == transportBox.CollectUniqueId.Value && p.WareId == transportBox.WarehouseId) == null)
                                        {
                                            Collect2WarehouseList c = new Collect2WarehouseList();
                                            c.CollectId = transportBox.CollectUniqueId.Value;
                                            c.WareId = transportBox.WarehouseId;
                                            c.CtwOrderNo = transportBox.CTWOrderNo;
                                            collect_list.Add(c);
                                        }

                                        var boxPriceCop = 0M;
                                        // The contracted cost repeats the customer calculation
                                        // with the company rule: same weight, threshold, category
                                        // and currency conversion. That keeps the two figures
                                        // directly comparable.
                                        boxPriceIncom = this.GetTransportBoxPrice(
                                                                             db,
                                                                             comrule_id,
                                                                             transportFreightTypeId,
                                                                             boxWeight,
                                                                             1,
                                                                             category_id);

                                        if (boxWeight <= typeAmount)
                                        {
                                            boxPriceCop = boxPriceIncom.Price;

                                        }
                                        else
                                        {
                                            boxPriceCop = boxWeight * boxPriceIncom.Price;
                                        }

                                        boxPriceCop = AmountCurrencyConvert.UnitPrice(boxPriceCop, customer.DefaultCurrencyCode);

                                        // The contracted price must not exceed the customer price.
                                        // Throwing here skips SaveChanges for this box, and the
                                        // catch drops its changes and reports the message.
                                        if (boxPriceCop > boxPrice)
                                        {
                                            throw new Exception("签约的报价比报给客户的低，请确认报价情况");
                                        }

                                        // Upserts the settlement row by serial number. An existing
                                        // row has both costs overwritten, and a new row gets a
                                        // fresh id, the current local time and an empty remark.
                                        var box2Settlement = db.StockOutBoxes2Settlements.FirstOrDefault(p => p.BoxSerialNo == transportBox.BoxSerialNo);
                                        if (box2Settlement != null)
                                        {
                                            box2Settlement.CustomerCost = boxPrice;
                                            box2Settlement.SettlementCost = boxPriceCop;
                                        }
                                        else
                                        {
                                            StockOutBoxes2Settlements newBox2Settlement = new StockOutBoxes2Settlements
                                            {
                                                UniqueId = Guid.NewGuid(),
                                                BoxSerialNo = transportBox.BoxSerialNo,
                                                CustomerCost = boxPrice,
                                                SettlementCost = boxPriceCop,
                                                CreatedOn = DateTime.Now,
                                                Remark = ""
                                            };
                                            db.StockOutBoxes2Settlements.AddObject(newBox2Settlement);
                                        }
                                    }

                                    // One SaveChanges per box commits the box price, freight
                                    // changes and settlement row together. Only a save that
                                    // reports changed rows counts as success; otherwise the box is
                                    // reported as not priced.
                                    if (db.SaveChanges() > 0)
                                    {
                                        _bw.ReportProgress(50, string.Format("正在计算，客户代号{0}；箱子号：{1}；国际运费：{2}；海外运费：{3}",
                                            transportBox.CustomerCode,
                                            transportBox.BoxSerialNo,
                                            transportBox.ShouldIncomeCN2THFreightAmount,
                                            transportBox.ShouldIncomeTH2THFreightAmount));

                                        continue;
                                    }


                                }
                            }

                            // Reached when the freight type is not 3, 4 or 5, when no price was
                            // returned, or when SaveChanges changed nothing. The weight and volume
                            // shown come from the looked-up row, not the enlarged values.
                            _bw.ReportProgress(50, string.Format(
                                            "未报价成功，箱子号：{0}；请查原因，重量：{1}，体积：{2},客户代号：{3}",
                                            transportBox.BoxSerialNo,
                                            box.BoxWeight,
                                            box.BoxVolume,
                                            box.CustomerCode));

                        }
                        catch (Exception ex)
                        {
                            // Dropping tracked changes keeps a failed box's partial edits, such as
                            // BoxFreight, out of the next box's SaveChanges on the shared context.
                            db.DiscardChanges();
                            _bw.ReportProgress(50, string.Format(
                                "未报价成功，箱子号：{0}；请查原因，{1}",
                                dr["BoxSerialNo"].ToString(),
                                ex.Message));
                        }
                    }
                }


                // -------------计算集包的报价------------------

                if (collect_list.Count() > 0)
                {
                    foreach (var collect in collect_list)
                    {

                        try
                        {
                            // Loads every box in the group at that warehouse, including boxes not
                            // priced in this run. A group is therefore totalled only once all its
                            // boxes carry abroad values.
                            var list = db.StockOutBoxes.Where(p => p.CollectUniqueId == collect.CollectId && p.WarehouseId == collect.WareId).ToList();

                            decimal boxFright = 0;
                            decimal weight = 0;
                            decimal volume = 0;

                            bool isnext = true;

                            if (list.Count() > 0)
                            {
                                foreach (var b in list)
                                {
                                    // One box without an abroad weight stops the whole group. The
                                    // flag ends the loop and the exception below leaves the group
                                    // unsaved for a later run.
                                    if (b.AbroadBoxWeight == null)
                                    {
                                        isnext = false;
                                        break;
                                    }
                                    weight += b.AbroadBoxWeight.Value;

                                    volume += b.AbroadBoxVolume.Value;

                                    decimal boxPrice = 0;
                                    // A box with an empty VipCode contributes its contracted
                                    // settlement cost and needs a settlement row, or the group
                                    // stops. A box with a VipCode contributes its customer charge
                                    // instead.
                                    if (string.IsNullOrEmpty(b.VipCode))
                                    {
                                        var bb = db.StockOutBoxes2Settlements.FirstOrDefault(p => p.BoxSerialNo == b.BoxSerialNo);
                                        if (bb == null)
                                        {
                                            isnext = false;
                                            break;
                                        }
                                        boxPrice = bb.SettlementCost;
                                    }
                                    else
                                    {
                                        boxPrice = b.ShouldIncomeCN2THFreightAmount.Value;
                                    }
                                    boxFright += boxPrice;
                                }

                                if (!isnext)
                                {
                                    throw new Exception("跳出当前集包的报价");
                                }

                                // A group whose costs sum to zero or less is not recorded.
                                if (boxFright <= 0) {
                                    throw new Exception("未得到该目标仓的集包报价");
                                }

                                // An existing collect record is updated only while it is neither
                                // paid nor already priced. Either condition throws, so a group is
                                // priced once.
                                var collecting = db.StockOutCollect2ReceiveRecords.FirstOrDefault(p => p.CollectUniqueId == collect.CollectId && p.TargetWarehouseId == collect.WareId);

                                if (collecting != null)
                                {
                                    if (collecting.PayFreightOn != null)
                                    {
                                        throw new Exception("该集包已经付款，请勿重新报价");
                                    }
                                    if (collecting.SettlementCost != null)
                                    {
                                        throw new Exception("该集包已经报价，请勿重复报价");
                                    }
                                    collecting.SettlementCost = boxFright;
                                    collecting.SettlementWeight = weight;
                                    collecting.SettlementVolume = volume;
                                }
                                else
                                {
                                    // A new record stores the summed weight and volume twice, as
                                    // the plain values and as the settlement values. An update
                                    // sets only the settlement values.
                                    StockOutCollect2ReceiveRecords newCollect = new StockOutCollect2ReceiveRecords() ;
                                    newCollect.UniqueId = Guid.NewGuid() ;
                                    newCollect.CTWOrderNo = collect.CtwOrderNo;
                                    newCollect.CollectUniqueId = collect.CollectId;
                                    newCollect.SettlementCost = boxFright;
                                    newCollect.SettlementWeight = weight;
                                    newCollect.SettlementVolume = volume;
                                    newCollect.Weight = weight;
                                    newCollect.Voulme = volume;
                                    newCollect.TargetWarehouseId = collect.WareId;
                                    db.StockOutCollect2ReceiveRecords.AddObject(newCollect);
                                }

                                // Progress is reported only when the save changed rows. No message
                                // is sent for a group that was skipped or failed.
                                if (db.SaveChanges() > 0)
                                {
                                    _bw.ReportProgress(50, string.Format("正在计算，集包号：{0}；国际运费：{1}",
                                    collect.CollectId,
                                    boxFright));
                                }

                            }
                        }
                        catch (Exception ex)
                        {

                        }

                    }
                }


            }
        }


        /// <summary>
        /// Returns size × (1 + size / total_size × percent), always rounded up to a whole number.
        /// The larger dimensions take a bigger share of the allowance. total_size must be non-zero,
        /// and callers only reach this when length is above 0.
        /// </summary>
        public decimal GetFuDongSize(decimal percent, decimal size, decimal total_size)
        {
            // 注意进位的问题哦

            var x = size * (1 + (size / total_size) * percent);

            // Math.Round uses banker's rounding, so on its own 40.5 would become 40. The
            // comparison below adds 1 whenever the rounded value lies under x. That turns the
            // result into a ceiling: 40.32 gives 41, 40.5 gives 41, and exactly 40 stays 40.
            decimal s = Math.Round(x, 0);
            decimal r = s;
            if ((s - x) >= 0)
            {
                r = s;
            }
            else
            {
                r = s + 1.0M;
            }

            return r;
        }


        /// <summary>
        /// Finds the single active price row for a rule, freight type and calculation mode whose
        /// range covers the amount. The range excludes the lower bound and includes the upper one,
        /// so 5 falls in 0–5, not 5–10.
        /// </summary>
        public BoxPrice GetTransportBoxPrice(ErpEntities db, Guid rule_id, byte freight_type_id, decimal amount, byte calculate_mode_id, byte? category_id)
        {
            // With a category, only rows of that exact category match. Without one, only rows with
            // no category match, so uncategorised rows never serve as a fallback.
            var data = (from a in db.Agent2FreightTemplatePriceDetails
                        join b in db.AgentFreightTemplates
                        on a.TemplateId equals b.UniqueId
                        where a.RuleId == rule_id &&
                             b.FreightTypeId == freight_type_id &&
                             b.FreightCalculateModeId == calculate_mode_id &&
                             a.StartValue < amount &&
                             a.EndValue >= amount &&
                             a.DeletionStateCode == 0 &&
                             (category_id.HasValue ? (a.CategoryId != null && a.CategoryId == category_id.Value) :
                             a.CategoryId == null)
                        select a
                      ).ToList();

            // Zero matches and several matches both throw. Overlapping or missing tiers therefore
            // stop pricing instead of choosing a row.
            if (data.Count() == 0 || data.Count() > 1)
            {
                throw new Exception("未找到或者找到多个运费报价明细");
            }

            var price = data.FirstOrDefault();

            // ReAmount carries the matched tier's upper bound and modeId echoes the mode passed
            // in. Callers here read only Price.
            return new BoxPrice { Price = price.Price, RePrice = price.RePrice, modeId = calculate_mode_id, ReAmount = price.EndValue };
        }
    }
}
