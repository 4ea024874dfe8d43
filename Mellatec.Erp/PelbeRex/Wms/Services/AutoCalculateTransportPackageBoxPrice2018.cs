/*
 * Prices transport boxes listed by a stored procedure, as a background worker whose daily time
 * window and interval come from a stored setting or from built-in defaults. Run reads the
 * procedure's rows and pairs each box that has no target warehouse with the box of the same serial
 * number that has one. It derives a chargeable weight and volume from that second box, chooses a
 * weight or volume quote, and reads unit prices through GetTransportBoxPrice, with GetFuDongSize
 * enlarging the measured sides. It then writes the charge, plus a settlement row for signed
 * agents, onto the untargeted box. One data context serves every row and is saved once per priced
 * box, and progress goes to the BackgroundWorker passed to Run.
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
using PelbeRex.Wms.Core.Domain;
using System.Data;
using System.Data.SqlClient;
using AsyncWorkerSetting = Mellatec.Api.Domain.AsyncWorkerSetting;

namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// Keeps state only in the worker stored by Run and in the schedule values, which are set once
    /// in the constructor and changed afterwards only through their public setters.
    /// </summary>
    public class AutoCalculateTransportPackageBoxPrice2018 : IAsyncWorker
    {
        /// <summary>
        /// Assigned at the start of Run and used for every progress report; it is null until Run
        /// has been called.
        /// </summary>
        private BackgroundWorker _bw;

        public AutoCalculateTransportPackageBoxPrice2018()
        {
            // Defaults give a window from 23:00:00 to 23:30:00 and an interval of 3600 seconds.
            int fromHour = 23;
            int fromMinite = 0;
            int fromSecond = 0;

            int endHour = 23;
            int endMinite = 30;
            int endSecond = 0;

            int myInterval = 3600;

            // Setting 9 is read once for each instance. A null result keeps all seven defaults and
            // a non-null one replaces all seven, so a stored setting cannot override just some of
            // the fields.
            AsyncWorkerSetting asyncSetting = PublicMethod.GetAsyncWorker(9);

            if (asyncSetting != null)
            {
                fromHour = asyncSetting.FromHour;
                fromMinite = asyncSetting.FromMinute;
                fromSecond = asyncSetting.FromSecond;

                endHour = asyncSetting.EndHour;
                endMinite = asyncSetting.EndMinute;
                endSecond = asyncSetting.EndSecond;

                myInterval = asyncSetting.Interval;
            }

            // The parts become TimeSpans, and nothing here checks that FromTime comes before
            // EndTime.
            FromTime = new TimeSpan(fromHour, fromMinite, fromSecond);
            EndTime = new TimeSpan(endHour, endMinite, endSecond);
            IntevalSecondes = myInterval;
        }

        /// <summary>
        /// End of the window, from the stored setting or 23:30:00.
        /// </summary>
        public TimeSpan EndTime
        {
            get;
            set;
        }

        /// <summary>
        /// Start of the window, from the stored setting or 23:00:00.
        /// </summary>
        public TimeSpan FromTime
        {
            get;
            set;
        }

        /// <summary>
        /// Interval in seconds, from the stored setting or 3600.
        /// </summary>
        public int IntevalSecondes
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the worker handed to the latest Run call, or null before the first call.
        /// </summary>
        public BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }

        /// <summary>
        /// Description is always empty, and GroupName and Name return fixed text.
        /// </summary>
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
            get { return "转运箱子报价"; }
        }

        /// <summary>
        /// Each row runs inside its own try block, so an exception prices nothing for that box: its
        /// pending changes are discarded, the message is reported and the next row follows.
        /// </summary>
        public void Run(BackgroundWorker bw)
        {
            
            _bw = bw;

            PublicMethod publicMethod = new PublicMethod();
            // One context serves the whole run. SaveChanges is called once per priced box; a failed
            // box's unsaved changes are discarded, so they are not written with a later box.
            using (Db db = new Db(Db.Location.External))
            {
                // Floor for the converted charge of a box with no reduction and no VIP code.
                decimal minPrice = 0.1M;

                // A box can qualify for the reduction rank lookup only when the current time falls
                // between fromTime and endTime.
                var endTime = DateTime.Parse("2025-01-01");//活动截止时间
                var fromTime = DateTime.Parse("2021-05-01");//活动开始时间


                // The static DB helper runs the stored procedure directly and returns a DataSet,
                // which is separate from the db context above.
                SqlParameter[] parameters = new SqlParameter[]{
                    new SqlParameter("@TypeId",1)
                };
                var dsData = DB.GetDataSet(DB.DataBase.ErpDb, "dbo.GetWaitCalculateTransportBoxes_New", parameters);

                // Only the first table is read; if it is empty, Run ends without any report.
                if (dsData.Tables[0].Rows.Count > 0)
                {
                    // Columns are read by name, and calling ToString on a DBNull value gives an
                    // empty string, which the emptiness checks below depend on.
                    foreach (System.Data.DataRowView row in dsData.Tables[0].DefaultView)
                    {
                        try
                        {
                            var boxserialNo = row["BoxSerialNo"].ToString();
                            //转运箱子
                            var transportBox = db.StockOutBoxes.FirstOrDefault(
                                p => p.BoxSerialNo == boxserialNo && p.TargetWarehouseId == null);

                            // A serial number that has no untargeted box is skipped silently, with
                            // no progress report.
                            if (transportBox == null)
                                continue;

                            //已发货的转运箱报价
                            var box = db.StockOutBoxes.FirstOrDefault(
                                p => p.BoxSerialNo == transportBox.BoxSerialNo && p.TargetWarehouseId != null && p.BoxId != transportBox.BoxId);

                            // Two records share the serial number. transportBox, which has no
                            // target warehouse, receives the charge. box, which has a target
                            // warehouse and a different BoxId, supplies the weight, volume, sides,
                            // stock-out time and the BoxId used for order lookups.
                            var customerCode = transportBox.CustomerCode;

                            //计费方式

                            if (string.IsNullOrEmpty(row["TranationalFreightTypeId"].ToString()))
                                continue;

                            // An empty freight type skips the row. A non-numeric value, or one
                            // above 255, makes byte.Parse throw and sends the row to the catch.
                            // Only types 1 and 2 are priced further down.
                            var freightTypeId = byte.Parse(row["TranationalFreightTypeId"].ToString());

                            // Kept as text; only the values "1" and "2" change how the settlement
                            // row is built.
                            var spectAgentId = row["sepcAgentId"].ToString();
                            // This fixed default agent is used when the row names no agent.
                            var agentId = Guid.Parse("9F9BDC18-3D93-49E8-9DBD-11A6048137CC");//默认代理
                            if (!string.IsNullOrEmpty(row["agentId"].ToString()))
                                agentId = Guid.Parse(row["agentId"].ToString());

                            // rule_id stays null for company rows, and so does the signed-agent
                            // price that depends on it.
                            Guid? rule_id = null;
                            var isQy = false;

                            // Company rows (IsCompany "1") always use the default agent and leave
                            // rule_id null, so they produce no signed-agent price and no
                            // settlement row. Other rows need a live type-1 rule for their agent,
                            // or the row fails.
                            if (row["IsCompany"].ToString() == "1")
                            {
                                isQy = true;
                                agentId = Guid.Parse("9F9BDC18-3D93-49E8-9DBD-11A6048137CC");//默认代理
                            }
                            else
                            {

                                //代理报价规则
                                var agent2FreightRule = db.Agent2FreightRules.FirstOrDefault(
                                        p => p.AgentId == agentId && ((p.RuleTypeId == 1) && p.DeletionStateCode == 0));

                                if (agent2FreightRule == null)
                                {
                                    throw new Exception("代理ID为找到对应的签约报价" + agentId);
                                }

                                // From here on, a non-null rule_id marks a signed agent: it drives
                                // the second price, the flat small-weight totals per warehouse,
                                // and the settlement record.
                                rule_id = agent2FreightRule.UniqueId;
                            }

                            //客户详情
                            var customer = db.Customers.FirstOrDefault(p => p.CustomerCode == customerCode);

                            // A serial number whose customer code matches no customer is skipped
                            // without a report.
                            if (customer == null)
                            {
                                continue;
                            }

                            // For customers that CheckCustomerIsCombine flags, a box is skipped
                            // and left unpriced when the express order of its inbound order
                            // already appears in a package combine detail.
                            bool isCombine = publicMethod.CheckCustomerIsCombine(db, customer.CustomerId);

                            //按包裹计费
                            if (isCombine == true)
                            {
                                //查找对应的归属入库订单
                                var stockTemp =
                                    db.StockInOrders.FirstOrDefault(
                                        p => p.BoxId == box.BoxId);

                                if (stockTemp != null)
                                {
                                    var exTemp =
                                    db.PackageCombineDetails.FirstOrDefault(
                                        p => p.ExpressOrderId == (long?)stockTemp.ExpressOrderId);

                                    if (exTemp != null)
                                    {
                                        continue;
                                    }
                                }

                            }

                            //获取该代理是否已经签约
                            var agentRule = db.Agent2FreightRules.FirstOrDefault(
                                p => p.AgentId == agentId && p.IsDefault == true && ((p.RuleTypeId == 2) && p.DeletionStateCode == 0));

                            // The agent's default type-2 rule is the base quote rule. If it is
                            // missing the row fails, and that includes company rows, which look it
                            // up for the default agent.
                            if (agentRule == null)
                            {
                                throw new Exception("未找到代理默认运费报价规则");
                            }

                            // Overrides apply in this order: a VIP code swaps in a fixed rule and
                            // marks the box as company-priced, and then a customer-specific rule,
                            // if one exists, replaces whichever rule is current.
                            var spectRule = agentRule.UniqueId;

                            if (!string.IsNullOrEmpty(transportBox.VipCode))
                            {
                                spectRule = Guid.Parse("b45baa91-0dac-47aa-9f83-2fa35994c704");
                                isQy = true;
                            }
                            //给有特殊名单的客户进行规则替换
                            var customerRule = db.Customer2AgentFreightRules.FirstOrDefault(
                                p => p.CustomerId == customer.CustomerId);

                            // The volume branch below can still replace this rule with the default
                            // agent's rule.
                            if (customerRule != null)
                            {
                                spectRule = customerRule.RuleId;
                            }

                            var spectCustomer = false;
                            // These listed customer codes get no size markup, because fudan is set
                            // to 0 below.
                            if (transportBox.CustomerCode == "KH751815" || transportBox.CustomerCode == "KH310001" || transportBox.CustomerCode == "KH812563")
                            {

                                spectCustomer = true;
                            }

                            //开始计算

                            var fudan = 0.02M;
                            // A box that already carries a charge or a payment time is never
                            // priced again, so a later run does not overwrite an earlier result.
                            if (transportBox.ShouldIncomeCN2THFreightAmount != null ||
                                transportBox.PayFreightOn != null)
                                continue;


                            // The null check is made on transportBox, but the figures used below
                            // are taken from box.
                            if (transportBox.BoxWeight == null || transportBox.BoxVolume == null)
                                continue;

                            var weitght = box.BoxWeight ?? 0;

                            weitght = decimal.Round(weitght, 4);


                            // The weight, rounded to 4 places, picks the markup band: under 1
                            // gives 0.05, 1 to under 10 gives 0.03, 10 to under 50 gives 0.01, and
                            // 50 or more keeps the starting 0.02.
                            if (weitght < 1)
                            {
                                fudan = 0.05M;
                            }
                            else if (weitght >= 1 && weitght < 10)
                            {
                                fudan = 0.03M;
                            }
                            else if (weitght >= 10 && weitght < 50)
                            {
                                fudan = 0.01M;
                            }

                            if (spectCustomer == true)
                            {
                                fudan = 0M;
                            }

                            // Starting value only; both branches below replace it.
                            decimal BoxVolume = (decimal)box.BoxVolume;

                            //分别计算对应的长宽高
                            if (box.BoxLength != null && box.BoxWidth != null && box.BoxHeight != null && (box.BoxLength??0)>0)
                            {
                                var total = (box.BoxLength ?? 0) + (box.BoxWidth ?? 0) + (box.BoxHeight ?? 0);

                                var boxLength = GetFuDongSize(fudan, box.BoxLength ?? 0, total);
                                var boxWidht = GetFuDongSize(fudan, box.BoxWidth ?? 0, total);
                                var boxHeight = GetFuDongSize(fudan, box.BoxHeight ?? 0, total);

                                // The marked-up sides are stored on transportBox and are later
                                // sent as the item size for the local freight quote.
                                transportBox.BoxLength = boxLength;
                                transportBox.BoxHeight = boxHeight;
                                transportBox.BoxWidth = boxWidht;


                                BoxVolume = decimal.Round(boxLength * boxWidht * boxHeight / 1000000, 4);
                            }
                            else
                            {
                                // Without usable sides, the recorded volume is scaled by 1+fudan,
                                // so 0.05 with fudan 0.03 becomes 0.0515, and the raw sides are
                                // copied over unchanged.
                                BoxVolume = decimal.Round((1 + fudan) * (decimal)(box.BoxVolume), 4);

                                transportBox.BoxLength = box.BoxLength;
                                transportBox.BoxHeight = box.BoxHeight;
                                transportBox.BoxWidth = box.BoxWidth;
                            }

                            // Any volume at or below 0.0006 is raised to 0.0006, which also keeps
                            // the weight/volume ratio further down from dividing by zero.
                            if (BoxVolume <= 0.0006M)
                            {
                                BoxVolume = 0.0006M;
                            }

                            // Volume times 1000000, divided by 6000: 0.0648 gives 10.8. The larger
                            // of this value and the actual weight becomes the chargeable weight.
                            var tiUiWeight = decimal.Round((BoxVolume * 1000000 / 6000), 4);

                            if (tiUiWeight > weitght)
                            {
                                weitght = tiUiWeight;
                            }

                            //无主包裹记录
                            if (customer.CustomerCode.Contains("无主包裹"))
                            {
                                // Customers whose code contains the unowned marker get at most one
                                // UnownedBoxRecord per serial number. The record is only added to
                                // the context and is written by a later SaveChanges.
                                var unownedTemp = db.UnownedBoxRecords.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo);

                                if (unownedTemp == null)
                                {
                                    var unownedRecord = new UnownedBoxRecord()
                                    {
                                        UniqueId = Guid.NewGuid(),
                                        BoxSerialNo = transportBox.BoxSerialNo,
                                        CreatedOn = DateTime.Now,
                                        CreatedById = 0,
                                        CreatedByName = "sys"
                                    };

                                    db.UnownedBoxRecords.AddObject(unownedRecord);
                                }
                            }

                            //首单减免
                            var addTypeId = 0;
                            // The rank lookup runs only for non-VIP boxes inside the reduction
                            // window, with a chargeable weight under 3 and a verified mobile
                            // number. Otherwise addTypeId stays 0 and normal pricing applies. The
                            // weight tested here is taken before the 0.1 and 1.0 floors below.
                            if (string.IsNullOrEmpty(transportBox.VipCode) && DateTime.Now < endTime)
                            {
                                if (DateTime.Now >= fromTime && weitght < 3.0M)
                                {
                                    if (!string.IsNullOrEmpty(customer.Mobile) && customer.IsMobileVerified == true)
                                    {
                                        SqlParameter[] parameters1 = new SqlParameter[]{
                                        new SqlParameter("@CustomerCode",customer.CustomerCode),
                                          new SqlParameter("@TypeId",1),
                                             new SqlParameter("@TargetWareId",transportBox.WarehouseId)
                                      };

                                        // RankId from the first returned row is parsed as a byte,
                                        // and an empty result or an empty rank makes the row fail.
                                        // Ranks 1 to 3 select fixed reduced prices further down.
                                        addTypeId = byte.Parse(DB.GetData(DB.DataBase.ErpDb, "dbo.CheckCustomerUnReductionActive", parameters1).Rows[0]["RankId"].ToString());
                                    }

                                }
                            }

                            // Weight floors apply in sequence: 0.1 for every box, 1.0 in
                            // warehouses 42 and 101, and 1.0 when the box holds more than one
                            // distinct express order.
                            if (weitght <= 0.1M)
                            {
                                weitght = 0.1M;
                            }

                            if (transportBox.WarehouseId == 42 || transportBox.WarehouseId == 101)
                            {
                                if (weitght <= 1.0M)
                                {
                                    weitght = 1.0M;
                                }
                            }

                            //箱子对应多个订单时,最低计费1KG
                            var temp = from b in db.StockInOrders
                                       where b.BoxId == box.BoxId
                                       select b;

                            // boxlist holds the distinct express orders packed in box, and the
                            // freight sum below reuses it.
                            var boxlist = temp.Select(b => b.ExpressOrderId).Distinct().ToList();

                            if (boxlist.Count() > 1)
                            {
                                if (weitght < 1.0M)
                                {
                                    weitght = 1.0M;
                                }
                            }


                            //成分和批发订单可以合并运费
                            var totalSourceFreightAmount = 0.0M;

                            // For each order with a positive freight record, the amount counts
                            // only toward the earliest-created box that holds the order, so an
                            // order split over several boxes adds its freight once. Example: if
                            // orders of 20 and 15 both first appear in this box, the sum is 35.
                            foreach (var boxrTemp in boxlist)
                            {

                                var exRrcordTemp = db.ExpressFreightRecords.FirstOrDefault(p => p.ExpressOrderId == boxrTemp && p.FreightAmount > 0);

                                if (exRrcordTemp != null)
                                {

                                    var temp11 =
                                        from a in db.StockOutBoxes
                                        join b in db.StockInOrders on a.BoxId equals b.BoxId
                                        where b.ExpressOrderId == boxrTemp

                                        orderby a.CreatedOn ascending
                                        select a;


                                    //合并计费
                                    //成分和批发订单可以合并运费，这些合并的箱子是归属
                                    var firstTemp = temp11.FirstOrDefault();

                                    if (firstTemp != null)
                                    {
                                        if (box.BoxId == firstTemp.BoxId)
                                        {
                                            totalSourceFreightAmount += (decimal)exRrcordTemp.FreightAmount;
                                        }
                                    }
                                }

                            }

                     

                            // The summed freight can only raise BoxFreight: a larger existing
                            // value on box is kept, and transportBox changes only together with
                            // box. box came from the same context, so this change is written by
                            // the same SaveChanges.
                            if (totalSourceFreightAmount > 0)
                            {
                                if (box.BoxFreight != null)
                                {
                                    if (box.BoxFreight < totalSourceFreightAmount)
                                    {
                                        box.BoxFreight = totalSourceFreightAmount;
                                        transportBox.BoxFreight = totalSourceFreightAmount;
                                    }
                                }
                                else
                                {
                                    box.BoxFreight = totalSourceFreightAmount;

                                    //同时保存转运箱子的信息
                                    transportBox.BoxFreight = totalSourceFreightAmount;
                                }
                            }

                            //签约客户的海运箱子是否是特价件
                            var isSpecBox = false;

                            // Only company boxes of freight type 2 read the special-box flag; for
                            // every other box isSpecBox stays false.
                            if (freightTypeId == 2 && isQy)
                            {
                                var specTemp = db.StockOutBoxExtends.FirstOrDefault(p => p.BoxSerialNo == transportBox.BoxSerialNo);

                                if (specTemp != null)
                                {
                                    isSpecBox = specTemp.IsSpecBox;
                                }
                            }

                            // If unitPriceRes2 is true the box is priced by weight (mode 1, quote
                            // type 1); if false, by volume (mode 2, quote type 5). priceTemp holds
                            // the customer price and priceCompany the signed-agent price.
                            // spclPrice, when set, replaces the looked-up volume price.
                            var unitPriceRes2 = true;
                            var priceTemp = new BoxPrice();
                            var priceCompany = new BoxPrice();
                            var spclPrice = 0.0M;//超重体积件的单价
                            // Freight types other than 1 and 2 skip pricing altogether and reach
                            // the not-priced report without saving.
                            if (freightTypeId == 1 || freightTypeId == 2)
                            {
                                //计算报价
                                byte calculate_mode_id = 2;
                                byte type_id = 5;
                                decimal typenumber = BoxVolume;
                                var calculateType = transportBox.CalculateFreightTypeId;

                                // A volume of at least 0.3 or a weight of at least 50 forces code
                                // 20; otherwise the box's stored code is kept.
                                if (BoxVolume >= 0.3M || weitght >= 50)
                                {
                                    calculateType = 20;
                                }

                                //重货50以下按KG
                                if(calculateType == 20 && (weitght < 50 && BoxVolume < 0.3M))
                                {
                                    transportBox.CalculateFreightTypeId = 10;
                                    calculate_mode_id = 1;
                                    typenumber = weitght;
                                    type_id = 1;
                                    unitPriceRes2 = true;
                                }
                                else if (calculateType == 20)
                                {

                                    // Dense boxes, with more than 1000 weight per unit of volume,
                                    // are priced on weight/1000 as their volume at a fixed 159.
                                    // Example: weight 600 with volume 0.4 gives a ratio of 1500,
                                    // so the volume becomes 0.6 and the charge is 0.6*159 = 95.4.
                                    if (weitght / BoxVolume > 1000)
                                    {
                                        BoxVolume = Math.Round(weitght / 1000, 4);
                                        spclPrice = 159M;
                                    }

                                    unitPriceRes2 = false;
                                    calculate_mode_id = 2;
                                    typenumber = BoxVolume;
                                    type_id = 5;
                                }

                                //指定客户按体积单价
                                if (transportBox.CustomerCode == "KH528864" || transportBox.CustomerCode == "KH636403" || transportBox.CustomerCode == "KH654679")
                                {
                                    // For these three customer codes the volume is passed through
                                    // UnitGoodsPrice with the customer's currency, and volume
                                    // pricing is forced whatever the weight.
                                    BoxVolume=AmountCurrencyConvert.UnitGoodsPrice(BoxVolume, customer.DefaultCurrencyCode);
                                    unitPriceRes2 = false;
                                    typenumber = BoxVolume;
                                    type_id = 5;
                                    calculate_mode_id = 2;
                                }

                                // Every box still marked for weight pricing at this point,
                                // including boxes whose code never became 20, uses weight as the
                                // lookup amount.
                                if (unitPriceRes2 == true)
                                {
                                    calculate_mode_id = 1;
                                    typenumber = weitght;
                                    type_id = 1;
                                }

                                // Both stay null, so the price lookup matches only details that
                                // have no category and no type.
                                byte? categoryId = null;

                                byte? categoryId2 = null;

                                // Volume-priced boxes that are neither company nor special fall
                                // back to the default agent's default rule, replacing any VIP or
                                // customer-specific rule chosen earlier.
                                if (isQy == false && isSpecBox == false && type_id != 1)
                                {
                                    agentId = Guid.Parse("9F9BDC18-3D93-49E8-9DBD-11A6048137CC");//默认代理
                                    var agentRule2 = db.Agent2FreightRules.FirstOrDefault(
                                        p => p.AgentId == agentId && p.IsDefault == true && ((p.RuleTypeId == 2) && p.DeletionStateCode == 0));

                                    if (agentRule2 == null)
                                    {
                                        throw new Exception("外省代理报价异常");
                                    }
                                    spectRule = agentRule2.UniqueId;

                                }

                                // Remark text for the box, and the fixed customer and agent prices
                                // used when a reduction rank applies.
                                var discountRuleDsiscription = string.Empty;

                                decimal total_size2;

                                total_size2 = 0.0M;

                                decimal freight_amount;

                                freight_amount = 0.0M;
                                //如果是首单减免，不计算特殊客户代理的规则报价
                                if (addTypeId != 0)
                                {
                                    // Reduction ranks use fixed unit prices instead of a rule
                                    // lookup. Rank 1 gives 0 (0.3 for signed agents, with agent
                                    // price 0), rank 2 gives 0.5 (0.8, agent 0.5), and rank 3
                                    // gives 0.7 (1.0, agent 0.7). Any other rank leaves the price
                                    // at 0 and the remark empty.
                                    if (addTypeId == 1)
                                    {
                                        total_size2 = 0.0M;
                                        if (rule_id != null)
                                        {
                                            total_size2 = 0.3M;
                                            freight_amount = 0.0M;
                                        }
                                        discountRuleDsiscription = "减免活动：首单";
                                    }
                                    else if (addTypeId == 2)
                                    {
                                        total_size2 = 0.5M;
                                        if (rule_id != null)
                                        {
                                            total_size2 = 0.8M;
                                            freight_amount = 0.5M;
                                        }
                                        discountRuleDsiscription = "减免活动：第二单";
                                    }
                                    else if (addTypeId == 3)
                                    {
                                        total_size2 = 0.7M;
                                        if (rule_id != null)
                                        {
                                            total_size2 = 1.0M;
                                            freight_amount = 0.7M;
                                        }
                                        discountRuleDsiscription = "减免活动：第三单";
                                    }

                                    // The fixed price keeps the chosen mode, so a volume-priced
                                    // box multiplies it by volume.
                                    priceTemp.Price = total_size2;
                                    priceTemp.RePrice = total_size2;
                                    priceTemp.modeId = calculate_mode_id;

                                    if (rule_id != null)
                                    {
                                        priceCompany.Price = freight_amount;
                                        priceCompany.RePrice = freight_amount;
                                        priceCompany.modeId = calculate_mode_id;
                                    }

                                }
                                else
                                {
                                    // Throws unless exactly one price detail matches, which sends
                                    // the row to the catch.
                                    priceTemp = GetTransportBoxPrice(db, spectRule, freightTypeId, typenumber, calculate_mode_id, categoryId, categoryId2);

                                    // Activity prices apply only to volume-priced boxes without
                                    // the dense price. International type 1 on transportBox needs
                                    // a volume above 1 to get 149. Type 2 always gets 139, or 145
                                    // when box is in warehouse 148. Each such price adds a new
                                    // StockOutBoxExtend marked as special.
                                    if (spclPrice == 0.0M && type_id == 5)
                                    {

                                        //海陆特价件活动价
                                        var specPriceTranstion = false;

                                        if (transportBox.TranationalFreightTypeId == 1)
                                        {
                                            if (BoxVolume > 1.0M)
                                            {
                                                specPriceTranstion = true;
                                                priceTemp.Price = 149M;
                                            }
                                        }
                                        else if (transportBox.TranationalFreightTypeId == 2 && (freightTypeId == 1 || freightTypeId == 2))
                                        {
                                            specPriceTranstion = true;
                                            priceTemp.Price = 139M;
                                            if (box.WarehouseId == 148)
                                            {
                                                priceTemp.Price = 145M;
                                            }
                                        }

                                        if (specPriceTranstion == true)
                                        {
                                            //记录特价件
                                            var extend = new StockOutBoxExtend();

                                            extend.UniqueId = Guid.NewGuid();
                                            extend.BoxSerialNo = transportBox.BoxSerialNo;
                                            extend.IsSpecBox = true;
                                            extend.CreatedById = 0;
                                            extend.CreatedByName = "sys";
                                            extend.CreatedOn = DateTime.Now;
                                            extend.Remark = "海陆特价件-活动价";

                                            db.StockOutBoxExtends.AddObject(extend);
                                        }
                                    }

                                    if (rule_id != null)
                                    {
                                        // The agent price uses the same amount and mode as the
                                        // customer price, but looks them up in the agent's type-1
                                        // rule.
                                        priceCompany = GetTransportBoxPrice(db, (Guid)rule_id, freightTypeId, typenumber, calculate_mode_id, categoryId, categoryId2);

                                        if (priceCompany == null)
                                        {
                                            throw new Exception("得到的签约单价小于等于0");
                                        }
                                    }

                                    //海运特价件
                                    if (isSpecBox == true && box.WarehouseId == 39 && freightTypeId == 2 && rule_id == null && BoxVolume > 1.0M) {
                                        // Special boxes that meet these conditions take 110 when
                                        // volume*300 is at least the recorded weight: a volume of
                                        // 1.5 gives 450, so a box weighing 400 qualifies and one
                                        // weighing 500 does not.
                                        var warWeitght = BoxVolume* 300;

                                        if (warWeitght >= Convert.ToDecimal(transportBox.BoxWeight)) {
                                            priceTemp.Price = 110M;
                                            discountRuleDsiscription += "海运特价件";
                                        }
                                    }
                                }

                                if (priceTemp != null)
                                {
                                    // A zero or negative price fails company boxes, except those
                                    // on reduction rank 1, whose fixed price is 0.
                                    if (isQy == true && addTypeId != 1 && priceTemp.Price <= 0)
                                    {
                                        throw new Exception("得到的单价小于等于0");
                                    }
                                    decimal totalFrei;
                                    decimal totalFrei2;

                                    totalFrei = 0.0M;
                                    totalFrei2 = 0.0M;

                                    // modeId is read from the price object, and both the fixed
                                    // path and the lookup path set it to calculate_mode_id.
                                    if (priceTemp.modeId == 1)  //计算金额
                                    {

                                        if (addTypeId==0)
                                        {
                                            // Without a reduction, a box at the 0.1 floor gets a
                                            // flat total instead of weight*price. Non-signed boxes
                                            // get 0.1. Signed agents get a customer/agent pair
                                            // chosen by warehouse, which is 0.14/0.11 when no
                                            // listed warehouse matches. Some branches set only the
                                            // customer total and keep the 0.11 agent total.
                                            if (weitght <= 0.1M)
                                            {
                                                totalFrei = 0.1M;
                                                if (rule_id != null)
                                                {
                                                    totalFrei = 0.14M;
                                                    totalFrei2 = 0.11M;
                                                    if (transportBox.WarehouseId == 147 || transportBox.WarehouseId ==161 || transportBox.WarehouseId == 153)
                                                    {
                                                        totalFrei = 0.13M;
                                                        totalFrei2 = 0.1M;
                                                    }
                                                    else if (transportBox.WarehouseId == 65 || transportBox.WarehouseId == 56 || transportBox.WarehouseId == 57 || transportBox.WarehouseId == 72 || transportBox.WarehouseId == 76 || transportBox.WarehouseId == 138 || transportBox.WarehouseId == 177 || transportBox.WarehouseId == 171 || transportBox.WarehouseId == 172 || transportBox.WarehouseId == 183 || transportBox.WarehouseId == 201 || transportBox.WarehouseId == 198 || transportBox.WarehouseId == 224 || transportBox.WarehouseId == 244 || transportBox.WarehouseId == 251 || transportBox.WarehouseId == 267|| transportBox.WarehouseId == 306)
                                                    {
                                                        totalFrei = 0.16M;
                                                    }
                                                    else if (transportBox.WarehouseId == 84)
                                                    {
                                                        totalFrei = 0.18M;
                                                    }
                                                    else if (transportBox.WarehouseId == 364 || transportBox.WarehouseId == 181 || transportBox.WarehouseId == 178 
                                                        || transportBox.WarehouseId == 203 || transportBox.WarehouseId == 199 || transportBox.WarehouseId == 236)
                                                    {
                                                        totalFrei = 0.17M;
                                                    }
                                                    else if (transportBox.WarehouseId == 176 || transportBox.WarehouseId == 195 || transportBox.WarehouseId == 225 || transportBox.WarehouseId == 258)
                                                    {
                                                        totalFrei = 0.15M;
                                                    }
                                                    else if (transportBox.WarehouseId == 169)
                                                    {
                                                        totalFrei = 0.12M;
                                                        totalFrei2 = 0.1M;
                                                    }
                                                    else if (transportBox.WarehouseId == 141 || transportBox.WarehouseId == 135 || transportBox.WarehouseId == 146 || transportBox.WarehouseId == 160
                                                        || transportBox.WarehouseId == 111 || transportBox.WarehouseId == 137 || transportBox.WarehouseId == 166)
                                                    {
                                                        totalFrei = 0.11M;
                                                        totalFrei2 = 0.1M;
                                                    }
                                                    else if (transportBox.WarehouseId == 239)
                                                    {
                                                        totalFrei = 0.14M;
                                                        totalFrei2 = 0.1M;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                //指定日期前出库的箱子按活动单价计算
                                                var expDate = DateTime.Parse("2025-6-19");
                                                // Each block overrides the unit price for its listed
                                                // warehouses when box left stock before that block's
                                                // cutoff. The blocks run in sequence, so the last
                                                // matching one wins, and a null StockOutOn matches
                                                // none of them.
                                                if (box.StockOutOn < expDate)
                                                {
                                                    if (transportBox.WarehouseId == 391 || transportBox.WarehouseId == 384)
                                                    {
                                                        priceTemp.Price = 0.8M;
                                                    }
                                                }

                                                var expDate2 = DateTime.Parse("2025-10-30");
                                                if (box.StockOutOn < expDate2)
                                                {
                                                    if (transportBox.WarehouseId == 418 || transportBox.WarehouseId == 430)
                                                    {
                                                        priceTemp.Price = 0.8M;
                                                    }
                                                }

                                                var expDate3 = DateTime.Parse("2025-9-16");
                                                if (box.StockOutOn < expDate3)
                                                {
                                                    if (transportBox.WarehouseId == 478)
                                                    {
                                                        priceTemp.Price = 0.8M;
                                                    }
                                                }

                                                var expDate4 = DateTime.Parse("2026-1-1");
                                                if (box.StockOutOn < expDate4)
                                                {
                                                    if (transportBox.WarehouseId == 219)
                                                    {
                                                        priceTemp.Price = 0.8M;
                                                    }
                                                }

                                                var expDate5 = DateTime.Parse("2025-9-20");
                                                if (box.StockOutOn < expDate5)
                                                {
                                                    if (transportBox.WarehouseId == 492 || transportBox.WarehouseId == 477)
                                                    {
                                                        priceTemp.Price = 0.8M;
                                                    }
                                                }

                                                var expDate6 = DateTime.Parse("2025-10-1");
                                                if (box.StockOutOn < expDate6)
                                                {
                                                    if (transportBox.WarehouseId == 508)
                                                    {
                                                        priceTemp.Price = 0.8M;
                                                    }
                                                }

                                                var expDate7 = DateTime.Parse("2026-1-1");
                                                if (box.StockOutOn < expDate7)
                                                {
                                                    if (transportBox.WarehouseId == 85 || transportBox.WarehouseId == 193 || transportBox.WarehouseId == 309 || transportBox.WarehouseId == 301)
                                                    {
                                                        // These two blocks also set the agent price, which
                                                        // is used only when rule_id is set.
                                                        priceTemp.Price = 0.9M;
                                                        priceCompany.Price = 0.7M;
                                                    }
                                                }

                                                var expDate8 = DateTime.Parse("2025-8-1");
                                                if (box.StockOutOn < expDate8)
                                                {
                                                    if (transportBox.WarehouseId == 38 || transportBox.WarehouseId == 324 || transportBox.WarehouseId == 320 || transportBox.WarehouseId == 55)
                                                    {
                                                        priceTemp.Price = 0.9M;
                                                        priceCompany.Price = 0.7M;
                                                    }
                                                }

                                                // Example: a chargeable weight of 2.5 at a unit
                                                // price of 0.8 gives 2.0, and the agent total uses
                                                // the agent price the same way.
                                                totalFrei = weitght * priceTemp.Price;

                                                if (rule_id != null)
                                                {
                                                    totalFrei2 = weitght * priceCompany.Price;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Reduction ranks multiply their fixed price by the
                                            // weight: rank 2 at weight 2 gives 1.0.
                                            totalFrei = weitght * priceTemp.Price;

                                            if (rule_id != null)
                                            {
                                                totalFrei2 = weitght * priceCompany.Price;
                                            }
                                        }

                                        // VIP boxes under 1 are charged an amount equal to their
                                        // weight, at least 0.1, which replaces any total computed
                                        // above; for example, 0.4 gives 0.4.
                                        if (!string.IsNullOrEmpty(transportBox.VipCode) && weitght < 1.0M)
                                        {
                                            if (weitght < 0.1M)
                                            {
                                                weitght = 0.1M;
                                            }

                                            totalFrei = weitght;
                                        }

                                    }
                                    else
                                    {
                                        // For volume pricing, the dense-box price, when set,
                                        // overrides the looked-up price before it is multiplied by
                                        // the volume.
                                        if (spclPrice > 0.0M) {
                                            priceTemp.Price = spclPrice;
                                        }
                                        totalFrei = BoxVolume * priceTemp.Price;
                                        if (rule_id != null)
                                        {
                                            totalFrei2 = BoxVolume * priceCompany.Price;
                                        }
                                    }

                                    // Only the customer total is converted to the customer's
                                    // currency; the agent total is left as computed.
                                    totalFrei = AmountCurrencyConvert.UnitPrice(totalFrei, customer.DefaultCurrencyCode);

                                    // The 0.1 minimum applies only when there is no reduction and
                                    // no VIP code, so a rank-1 box can stay at 0.
                                    if (addTypeId == 0)
                                    {
                                        if (totalFrei < minPrice)
                                        {
                                            if (string.IsNullOrEmpty(transportBox.VipCode))
                                            {
                                                totalFrei = minPrice;
                                            }
                                        }
                                    }

                                    // The reduction or special remark replaces any earlier remark,
                                    // even when it is empty.
                                    transportBox.Remark = discountRuleDsiscription;

                                    transportBox.ShouldIncomeCN2THFreightAmount = totalFrei;

                                    transportBox.ShouldIncomeTH2THFreightAmount = 0;

                                    // A zero charge clears IsNeedPayFreight, while a positive one
                                    // leaves that flag unchanged.
                                    if (transportBox.ShouldIncomeCN2THFreightAmount == 0)
                                    {
                                        transportBox.IsNeedPayFreight = false;
                                    }
                                    // The chargeable weight, the final volume and the quote type
                                    // (1 for weight, 5 for volume) are stored with the charge.
                                    transportBox.AbroadBoxWeight = weitght;
                                    transportBox.AbroadBoxVolume = BoxVolume;
                                    transportBox.QuoteTypeId = type_id;

                                    // Signed agents also get a settlement row. For weight quotes
                                    // the remark is empty, the fee is null and the settlement cost
                                    // is the agent total computed above.
                                    if (rule_id != null)
                                    {
                                        var totalFrei3 = "";

                                        decimal? freightAmount=null;
                                        // Volume quotes add a fee of the converted volume*5. Agent
                                        // type "1" keeps the looked-up total as the cost, charges
                                        // that total plus the fee, and records no fee. Example: a
                                        // total of 100 and a volume of 0.5 give a fee of 2.5
                                        // before conversion, so if conversion leaves it unchanged
                                        // the customer pays 102.5 and the cost is 100.
                                        if (type_id == 5) {
                                            freightAmount =AmountCurrencyConvert.UnitPrice(BoxVolume * 5.0M, customer.DefaultCurrencyCode);

                                            if (spectAgentId == "1")
                                            {
                                                totalFrei3 = "金边代理，体积报价金边运费报价:" + totalFrei.ToString();
                                                transportBox.ShouldIncomeCN2THFreightAmount = totalFrei + freightAmount;
                                                totalFrei2 = totalFrei;

                                                totalFrei = (decimal)transportBox.ShouldIncomeCN2THFreightAmount;
                                                freightAmount = null;

                                            }
                                            else
                                            {
                                                // Other agents get a local quote from ExpressService
                                                // for one item built from the chargeable weight and
                                                // the marked-up sides; a zero or negative quote
                                                // fails the row.
                                                ExpressService service = new ExpressService();
                                                var listExItem = new List<ExpressPackageItemDomin>();

                                                var itemTemp = new ExpressPackageItemDomin() { Weight = weitght, PackageHeight = transportBox.BoxHeight ?? 0, PackageWidth = transportBox.BoxWidth ?? 0, PackageLength = transportBox.BoxLength ?? 0, PackageCount = 1, ItemTypeId = 1};

                                                listExItem.Add(itemTemp);

                                                decimal total_size;

                                                total_size = 0.0M;

                                                decimal total_price;

                                                total_price = 0.0M;
                                                bool IsWarningProduct = false;

                                                var freight = service.GetFreightAmount2022(6, transportBox.WarehouseId, listExItem, 1, "CN", out total_size, out total_price, out IsWarningProduct);

                                                if (freight <= 0)
                                                {
                                                    throw new Exception("未得到报价运费用");
                                                }
                                                var totalFrei5 = totalFrei.ToString();
                                                transportBox.ShouldIncomeCN2THFreightAmount =totalFrei+ freight;
                                                // In both cases the customer pays the total plus the
                                                // local quote, and the volume fee stays in the
                                                // record. Agent type "2" takes the total before the
                                                // quote as its cost, while any other type takes the
                                                // full sum.
                                                if (spectAgentId == "2")
                                                {
                                                    totalFrei3 = "代理自提，体积报价，本土报价:"+ freight.ToString()+"运费报价:" + totalFrei5;
                                                    totalFrei2 = totalFrei;

                                                    totalFrei = (decimal)transportBox.ShouldIncomeCN2THFreightAmount;
                                                }
                                                else
                                                {
                                                    totalFrei3 = "代理非自提，体积报价，本土报价:" + freight.ToString() + "运费报价:" + totalFrei5;
                                                    totalFrei2 = totalFrei + freight;
                                                    totalFrei = totalFrei2;
                                                }
                                            }
                                        }

                                        // The settlement cost may not exceed the customer charge;
                                        // if it does, the row fails and its changes are discarded.
                                        if (totalFrei2 > totalFrei)
                                        {
                                            throw new Exception("签约的报价比报给客户的低，请确认报价情况");
                                        }

                                        // There is one settlement row per serial number: an
                                        // existing row is overwritten, and otherwise a new one is
                                        // added.
                                        var settRes = from a in db.StockOutBoxes2Settlements where a.BoxSerialNo == transportBox.BoxSerialNo select a;

                                        StockOutBoxes2Settlements setlementItem = settRes.FirstOrDefault();

                                        if (setlementItem != null)
                                        {
                                            setlementItem.CustomerCost = totalFrei;
                                            setlementItem.SettlementCost = totalFrei2;
                                            setlementItem.Remark = totalFrei3;
                                            setlementItem.FeeAmount = freightAmount;
                                        }
                                        else
                                        {
                                            var itemAdd = new StockOutBoxes2Settlements()
                                            {
                                                UniqueId = Guid.NewGuid(),
                                                BoxSerialNo = transportBox.BoxSerialNo,
                                                CustomerCost = totalFrei,
                                                SettlementCost =totalFrei2,
                                                FeeAmount = freightAmount,
                                                CreatedOn = DateTime.Now,
                                                Remark = totalFrei3
                                            };

                                            db.StockOutBoxes2Settlements.AddObject(itemAdd);
                                        }
                                    }

                                    // SaveChanges writes this box's changes together with any
                                    // pending adds. Only a positive count reports success and
                                    // moves on; a save that writes nothing falls through to the
                                    // not-priced report.
                                    if (db.SaveChanges() > 0)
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
                            // Reached when the freight type is neither 1 nor 2, or when the save
                            // wrote nothing.
                            _bw.ReportProgress(50, string.Format("未报价成功，箱子号：{0}；请查原因，重量：{1}，体积：{2},客户代号：{3}", transportBox.BoxSerialNo, box.BoxWeight, box.BoxVolume, box.CustomerCode));
                        }
                        catch (Exception eo)
                        {
                            // Pending changes of the failed box must not be written by a later save.
                            db.DiscardChanges();
                            // The report uses the serial number from the row, because transportBox
                            // may not have been loaded when the exception occurred.
                            _bw.ReportProgress(50, string.Format("未报价成功，箱子号：{0}；请查原因，{1}", row["BoxSerialNo"].ToString(), eo.Message));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 按浮动比例计算尺寸
        /// </summary>
        /// <param name="percent">数值</param>
        /// <param name="size">长宽高任意一边的数值</param>
        /// <param name="total_size">长宽高总和</param>
        /// <returns></returns>
        public decimal GetFuDongSize(decimal percent, decimal size, decimal total_size)
        {
            var result = 0.0M;

            // Each side grows by percent times its share of the sum, so longer sides grow more:
            // percent 0.03, size 50 and sum 120 give 50*(1+0.0125) = 50.625. A zero sum throws
            // DivideByZeroException; Run calls this only when the length is positive.
            result = size * (1 + size / total_size * percent);

            // Math.Round on a decimal rounds midpoints to even, and the check below turns this
            // into rounding up: 50.625 rounds to 51 and is kept, 40.4 rounds to 40 and becomes 41,
            // and a whole number stays as it is.
            var res1 = Math.Round(result, 0);

            if (res1 - result >= 0.0M)
            {
                result = res1;
            }
            else
            {
                result = res1 + 1.0M;
            }

            return result;
        }

        /// <summary>
        /// 获取转运箱子的运费价格
        /// </summary>
        /// <returns></returns>
        public BoxPrice GetTransportBoxPrice(ErpEntities db,
            Guid rule_id,

            byte freight_type_id,
            decimal amount,
            byte calculate_mode_id,
            byte? category_id,
            byte? type_id)
        {
            // Matches undeleted details of the rule whose template has this freight type and mode,
            // and whose range holds the amount (StartValue < amount ≤ EndValue). A detail's type
            // and category must equal the arguments, or be null when the argument is null.
            // Example: with ranges 0–1 and 1–5, an amount of 1 matches only the first.
            var detail = (from a in db.Agent2FreightTemplatePriceDetails
                          join b in db.AgentFreightTemplates on a.TemplateId equals b.UniqueId
                          where a.RuleId == rule_id && b.FreightTypeId == freight_type_id && b.FreightCalculateModeId == calculate_mode_id && a.StartValue < amount && a.EndValue >= amount && a.DeletionStateCode == 0 && (type_id.HasValue ? a.TypeId == type_id.Value : !a.TypeId.HasValue) && (category_id.HasValue ? a.CategoryId == category_id.Value : !a.CategoryId.HasValue)
                          select a).ToList();


            //如果还取出来多项都抛异常提示
            if (detail.Count() == 0 || detail.Count() > 1)
            {
                // Both zero matches and several matches throw, so a caller gets a price only from
                // a single unambiguous range.
                throw new Exception("未找到或者找到多个运费报价明细");
            }

            var freight = detail.FirstOrDefault();

            // ReAmount carries the matched range's upper bound, and modeId echoes the requested
            // mode, which Run later reads to choose between weight and volume totals.
            return new BoxPrice { Price = freight.Price, RePrice = freight.RePrice, modeId = calculate_mode_id, ReAmount = freight.EndValue };
        }
    }
}
