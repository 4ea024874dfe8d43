/*
 * Runs as a scheduled background job that quotes the outbound freight for online-shopping boxes
 * that have no price yet, and writes the result back to the ERP database. The constructor loads
 * the run window and the interval from a stored worker setting, or uses defaults. Run reads the
 * waiting boxes from a stored procedure and pairs each box row with its international row. It
 * picks weight or volume pricing, looks up unit prices from agent rules or promotion tiers, and
 * saves the amounts, plus a settlement record for contract agents. One `ErpEntities` context is
 * shared across the loop, and changes are saved or discarded box by box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Mellatec.Server.Services.Contracts;
using Mellatec.Server.Services;
using Mellatec.Api;
using Mellatec.Wms;
using Mellatec.Utilities;
using Mellatec.B2B.Orders.Contracts;
using Mellatec.B2B.Orders;
using Mellatec.Wms.Contracts;
using Pelberex.Shop.Data.SqlClient;
using System.Data.SqlClient;
using System.Data;


using System.Data.Entity;

using Mellatec.Data.SqlClient;
using PelbeRex.Wms.Core;
using PelbeRex.Wms.Core.Domain;


namespace PelbeRex.Wms.Services
{
    public class AutoCalculateTransportBoxPrice2023 : IAsyncWorker
    {
        /// <summary>
        /// Starts from an 08:00–22:00 window with a 3600-second interval. If
        /// `PublicMethod.GetAsyncWorker(4)` returns a stored setting, every part of the window and
        /// the interval is replaced by that setting's values.
        /// </summary>
        public AutoCalculateTransportBoxPrice2023()
        {
            int fromHour = 8;
            int fromMinuts = 0;
            int fromSecond = 0;
            int endHour = 22;
            int endMinuts = 0;
            int endSecond = 0;  
            int interval = 3600;
            var lastWorkTime = PublicMethod.GetAsyncWorker(4);
            if (lastWorkTime != null)
            {
                fromHour = lastWorkTime.FromHour;
                fromMinuts = lastWorkTime.FromMinute;
                fromSecond = lastWorkTime.FromSecond;
                endHour = lastWorkTime.EndHour;
                endMinuts = lastWorkTime.EndMinute;
                endSecond = lastWorkTime.EndSecond;
                interval = lastWorkTime.Interval;
            }
            // `TimeSpan`'s constructor throws `ArgumentOutOfRangeException` if the stored hour,
            // minute and second values overflow its range, so bad settings stop construction.
            this.FromTime = new TimeSpan(fromHour, fromMinuts, fromSecond);
            this.EndTime = new TimeSpan(endHour, endMinuts, endSecond);           
            this.IntevalSecondes = interval;
        }

        /// <summary>
        /// End of the daily window in which the job may run. It is set once in the constructor from
        /// the stored setting or the 22:00 default.
        /// </summary>
        public TimeSpan EndTime { get; set; }

        public TimeSpan FromTime { get; set; }

        /// <summary>
        /// Seconds between runs inside the window. The default is 3600, or the stored interval when
        /// one exists.
        /// </summary>
        public int IntevalSecondes { get; set; }

        /// <summary>
        /// Returns the worker given to the latest `Run` call. It is null until `Run` has been
        /// called once.
        /// </summary>
        public System.ComponentModel.BackgroundWorker BackgroundWorker{get{ return _bw;}}
        
        private BackgroundWorker _bw;

        public string Description
        {
            get
            {
                return string.Empty;
            }
        }

        public string GroupName
        {
            get { return "tpCaluFreight"; }
        }

        public string Name
        {
            get { return "网购箱子报价"; }
        }

        /// <summary>
        /// Enlarges one box edge by a share of `percent` that grows with the edge's share of the
        /// summed edges, then rounds up to a whole unit. `Math.Round` rounds half to even, and
        /// adding 1 whenever the rounded value is below the raw value makes the result a ceiling.
        /// For example, percent 0.02, size 40 and total 100 give 40 × 1.008 = 40.32, which rounds
        /// to 40 and so becomes 41. A `total_size` of zero throws `DivideByZeroException`.
        /// </summary>
        public decimal GetFuDongSize(decimal percent, decimal size, decimal total_size)
        {
            decimal result = (size * (1 + size / total_size * percent));
            decimal idtemp = Math.Round(result, 0);
            decimal id = idtemp;
            // A rounded value at or above the raw value is already the ceiling (an exact whole
            // number, or one rounded up). Only a value rounded down needs the extra 1.
            if ((idtemp - result) >= 0)
            {
                id = idtemp;
            }
            else
            {
                id = (idtemp + 1.0M);
            }
            return id;
        }

        /// <summary>
        /// Prices each waiting online-shopping box once. Every box runs in its own try block, so a
        /// thrown exception only reports that box and the loop moves on. Changes are saved per box
        /// through the shared context; pending changes from a failed box are discarded in the catch
        /// block so they are not saved with a later box.
        /// </summary>
        public void Run(BackgroundWorker bw)
        {
            // The worker is kept in a field so the `BackgroundWorker` property exposes it. Every
            // progress message below goes through it.
            _bw = bw;
            PublicMethod publicMethod = new PublicMethod();

            // The single context tracks every entity changed for every box. This is why each box
            // either saves its own changes or has them discarded in the catch.
            using (Mellatec.Data.SqlClient.ErpEntities db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // Floor for the customer's freight amount. It is applied after currency
                // conversion, and only to boxes with no promotion tier and no VIP code.
                decimal zdj = 0.1M;//最低运费
                // Used for every rule-based unit-price lookup: the agent's regular rule and the
                // contract rule.
                var transport2018Services = new AutoCalculateTransportPackageBoxPrice2018();
                // Together with `startTime2`, this bounds the half-open period `[startTime,
                // startTime2)` in which a box may qualify for a promotion tier.
                DateTime startTime = DateTime.Parse("2021-05-01");//减免活动开始时间
                DateTime startTime2 = DateTime.Parse("2029-01-01");//减免活动结束时间

                Mellatec.Wms.Contracts.IStorageService iStorageService = Mellatec.Kernel.GetService<Mellatec.Wms.Contracts.IStorageService>();
                IOrderService orderService = Mellatec.Kernel.GetService<Mellatec.B2B.Orders.Contracts.IOrderService>();
                IFinanceAmountsServices financeAmountsServices = Mellatec.Kernel.GetService<IFinanceAmountsServices>();

                //只计算网购的箱子
                SqlParameter[] parameters =
                {
                    new SqlParameter("@TypeId", 2)
                };
                // The procedure takes `@TypeId` 2 and returns one row per waiting box. The row's
                // `BoxSerialNo`, `TranationalFreightTypeId`, `SepcRule`, `agentId` and `IsCompany`
                // columns drive the choices below.
                var data = Mellatec.Data.SqlClient.DB.GetDataSet(Mellatec.Data.SqlClient.DB.DataBase.ErpHeadDatabase, "dbo.GetWaitCalculateTransportBoxes_New", parameters);  //查询需要计算的订单

                // Progress value 1 marks the start of the run, and the message carries the number
                // of rows found.
                _bw.ReportProgress(1, String.Format("找到 {0} 个海外箱子，系统没有自动报价",  data.Tables[0].Rows.Count));
                if (data.Tables[0].Rows.Count > 0)
                {
                    // Rows are visited through the table's default view, so they come in the
                    // view's order. Each row is handled on its own, and a skip (`continue`) moves
                    // on without saving anything for that row.
                    foreach (System.Data.DataRowView row in data.Tables[0].DefaultView)
                    {
                        try
                        {
                            //获取海外箱子

                            string boxserialNo = row["BoxSerialNo"].ToString();
                            // The box row whose `TargetWarehouseId` is null is the one that
                            // receives the quote. Serials with no such row are skipped silently.
                            Mellatec.Data.SqlClient.StockOutBox transportBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == boxserialNo && p.TargetWarehouseId == null);

                            if (transportBox == null)
                            {
                                continue;
                            }

                            //获取国际箱子

                            Mellatec.Data.SqlClient.StockOutBox transportBoxInt = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == transportBox.BoxSerialNo && p.TargetWarehouseId != null&&p.BoxId!= transportBox.BoxId);  //非目的仓就找国际的那条

                            string customerCode = transportBox.CustomerCode;

                            // Rows without a freight type are skipped. A value that is present but
                            // not a number makes `byte.Parse` throw, and the catch then reports
                            // the box.
                            if (string.IsNullOrEmpty(row["TranationalFreightTypeId"].ToString()))
                            {
                                continue;
                            }
                            byte freightTypeId = byte.Parse(row["TranationalFreightTypeId"].ToString());
                            // Default agent. It is replaced by the row's `agentId` when one is
                            // given, and company customers are always forced back to it.
                            Guid agentId = Guid.Parse("9F9BDC18-3D93-49E8-9DBD-11A6048137CC");//总代理
                            string sepcRule = row["SepcRule"].ToString(); //特殊规则

                            if (!string.IsNullOrEmpty(row["agentId"].ToString()))
                            {
                                agentId = Guid.Parse(row["agentId"].ToString());
                            }
                            Guid? sepcAgentId = null; //签约报价规则

                            // Company customers have no contract rule, so `sepcAgentId` stays
                            // null. Later, only the customer amount is computed and no settlement
                            // record is written.
                            bool isCompany = false;
                            if (row["IsCompany"].ToString() == "1")
                            {
                                isCompany = true;   //公司业务用 是公司客户
                                agentId = Guid.Parse("9F9BDC18-3D93-49E8-9DBD-11A6048137CC");//总代理
                            }
                            else
                            {

                                // A non-company customer's agent must have an active rule with
                                // `RuleTypeId` 1. Its id becomes `sepcAgentId`, which is used as
                                // the rule id for the contract price lookup. Without it, the box
                                // fails with an exception.
                                var agent2Rule = db.Agent2FreightRules.FirstOrDefault(p => p.AgentId == agentId && p.RuleTypeId == 1 && p.DeletionStateCode == 0);
                                if (agent2Rule == null)
                                {
                                    throw new Exception("代理ID为找到对应的签约报价" + agentId);
                                }
                                sepcAgentId = agent2Rule.UniqueId;
                            }

                            var customer = db.Customers.FirstOrDefault(p => p.CustomerCode == customerCode);
                            if (customer == null)
                            {
                                continue;
                            }

                            
                            //其他的波动调整
                            var agentRule = db.Agent2FreightRules.FirstOrDefault(p => p.AgentId == agentId && p.IsDefault == true && p.RuleTypeId == 2 && p.DeletionStateCode == 0);
                            if (agentRule == null)
                            {
                                throw new Exception("未找到代理默认运费报价规则");
                            }
                            var ruleId = agentRule.UniqueId;

                            decimal zanxi = 0.02M;  //默认系数
                            bool isCali = true;//是否按重量报价

                            // The skips for already quoted or already paid boxes come after the
                            // rule lookups. A box whose agent lacks a rule is therefore reported
                            // as failed even if it was already priced.
                            if (transportBox.ShouldIncomeCN2THFreightAmount != null)
                            {
                                continue;   //开始环节发货就报价了
                            }

                            if (transportBox.PayFreightOn != null)
                            {
                                continue;
                            }



                            // Both measurements are checked on the box being quoted. The values
                            // actually used for pricing are read from the international row.
                            if (transportBox.BoxWeight == null)  //实际重量
                            {
                                continue;
                            }
                            if (transportBox.BoxVolume == null)
                            {
                                continue;
                            }


                            // Weight is taken from the international row and rounded to 4 places,
                            // with a missing weight counting as 0. It selects the enlargement
                            // factor: below 1 gives 0.05, 1 to under 10 gives 0.03, 10 to under 50
                            // gives 0.01, and 50 or more keeps the default 0.02.
                            decimal realWeight = decimal.Round((transportBoxInt.BoxWeight == null ? 0 : transportBoxInt.BoxWeight.Value), 4);//报单价的重量

                            if (realWeight < 1)
                            {
                                zanxi = 0.05M;
                            }
                            else if (realWeight >= 1 && realWeight < 10)
                            {
                                zanxi = 0.03M;
                            }
                            else if (realWeight >= 10 && realWeight < 50)
                            {
                                zanxi = 0.01M;
                            }


                            // This starting volume is overwritten in both branches below. It still
                            // requires the international row to have a volume, because `.Value` on
                            // a null throws and the catch reports the box.
                            decimal realVol = transportBoxInt.BoxVolume.Value;//海外箱子体积

                            // When all three edges exist and length is positive, each edge is
                            // enlarged and rounded up, and the volume is rebuilt from them. For
                            // example, 40×30×20 with factor 0.03 becomes 41×31×21, and 26691 /
                            // 1,000,000 rounded to 5 places gives 0.02669.
                            if (transportBoxInt.BoxLength != null && transportBoxInt.BoxWidth != null && transportBoxInt.BoxHeight != null && transportBoxInt.BoxLength > 0)
                            {
                                decimal total_size = transportBoxInt.BoxLength.Value + transportBoxInt.BoxWidth.Value + transportBoxInt.BoxHeight.Value;

                                // `h` is computed from the width and `w` from the height. The
                                // assignments below store `w` in `BoxHeight` and `h` in
                                // `BoxWidth`, so each edge ends up in its own field.
                                decimal l = GetFuDongSize(zanxi, transportBoxInt.BoxLength.Value, total_size);  //按百分比放大的长宽高，仓库反馈要放大后计算的            
                                decimal h = GetFuDongSize(zanxi, transportBoxInt.BoxWidth.Value, total_size);
                                decimal w = GetFuDongSize(zanxi, transportBoxInt.BoxHeight.Value, total_size);

                                transportBox.BoxLength = l;
                                transportBox.BoxHeight = w;
                                transportBox.BoxWidth = h;

                                realVol = Math.Round((l * h * w) / 1000000M, 5);  // 除以1000000   0.004=20*20*10/1000000

                            }
                            else
                            {
                                // Without usable edges, the stored volume is scaled by (1 +
                                // factor), and the edges are copied unchanged, nulls included. For
                                // example, 0.05 with factor 0.03 gives 0.0515.
                                realVol = Math.Round(((1 + zanxi) * transportBoxInt.BoxVolume.Value), 5);//实际体积              
                                transportBox.BoxLength = transportBoxInt.BoxLength;
                                transportBox.BoxHeight = transportBoxInt.BoxHeight;
                                transportBox.BoxWidth = transportBoxInt.BoxWidth;
                            }

                            // A floor of 0.0006 keeps the volume used below away from zero. That
                            // matters for the density ratio, where volume is the divisor, and for
                            // the volume charge.
                            if (realVol <= 0.0006M)
                            {
                                realVol = 0.0006M;//最少0.0006方 可报价
                            }

                            // Volumetric weight is cubic centimetres divided by 6000 and rounded
                            // to 4 places. For example, 0.02669 m³ gives 26690 / 6000 = 4.4483.
                            // The heavier of this and the real weight becomes the chargeable
                            // weight.
                            decimal jiazhongliang = Math.Round((realVol * 1000000) / 6000, 4);
                            //体积重量的加重计算
                            if (jiazhongliang > realWeight)
                            {
                                realWeight = jiazhongliang;
                            }

                            byte discountActivityWeek = 0;// 减免活动的档次
                            // Promotion check: no VIP code, inside the activity period, chargeable
                            // weight below 3, and a customer mobile number that is present and
                            // verified. All must hold before the procedure is asked for the tier.
                            if (string.IsNullOrEmpty(transportBox.VipCode) && DateTime.Now < startTime2 && DateTime.Now >= startTime && realWeight < 3M && (!string.IsNullOrEmpty(customer.Mobile) && customer.IsMobileVerified == true))
                            {
                                //判断次数
                                SqlParameter[] tc =
                                  {
                                     new SqlParameter("@CustomerCode", customer.CustomerCode),
                                     new SqlParameter("@TypeId", 1),   //类型 1箱子 2包裹
                                     new SqlParameter("@TargetWareId", transportBox.WarehouseId),
                                 };
                                // The procedure is called with `@TypeId` 1, the customer code and
                                // the box's warehouse. The first row's `RankId` is the tier, and
                                // an empty result makes `Rows[0]` throw, which the catch reports.
                                var datatc = Mellatec.Data.SqlClient.DB.GetData(Mellatec.Data.SqlClient.DB.DataBase.ErpHeadDatabase, "dbo.CheckCustomerUnReductionActive", tc);
                                discountActivityWeek = byte.Parse(datatc.Rows[0]["RankId"].ToString()); //减免的档次
                            }

                            // The 0.1 floor is applied after the promotion check, so it cannot
                            // change eligibility. It also means the later `<= 0.1` test catches
                            // exactly the boxes held at this floor.
                            if (realWeight <= 0.1M)
                            {
                                realWeight = 0.1M;   //没重量的按照最小的标准来   重量金额不能为0
                            }
                            // For these two warehouse ids the chargeable weight is at least 1, so
                            // a box weighing 0.4 is charged as 1.
                            if (transportBox.WarehouseId == 42 || transportBox.WarehouseId == 101)
                            {
                                if (realWeight <= 1M)
                                {
                                    realWeight = 1M;
                                }
                            }

                            bool mustPrice = false; //密度过大时按折算体积报价
                            BoxPrice priceModel = new BoxPrice();
                            BoxPrice priceModel_rule = new BoxPrice();
                            // Only freight types 1 and 2 are priced. Any other type skips all the
                            // pricing below and reaches the "not quoted" report without saving.
                            if (freightTypeId == 1 || freightTypeId == 2)
                            {
                                //读取报价表
                                byte modeId = 2;
                                byte priceId = 5;   //5表示按体积 1表示按重量
                                decimal quoteVal = realVol;
                                decimal chajia = 1000M;

                                // Small boxes, under 50 by weight and under 0.3 by volume, are
                                // priced by weight with mode 1 and quote type 1. Anything else is
                                // priced by volume with mode 2 and quote type 5.
                                if (realWeight < 50M && realVol < 0.3M)
                                {
                                    modeId = 1;
                                    quoteVal = realWeight;
                                    priceId = 1;
                                    isCali = true;
                                }
                                else
                                {
                                    // Dense boxes, with more than 1000 weight per cubic metre,
                                    // have their volume raised to weight / 1000. For example, 600
                                    // over 0.4 gives a ratio of 1500 and a new volume of 0.6.
                                    // `mustPrice` then replaces the unit price with 159 further
                                    // down.
                                    if ((realWeight / realVol) > chajia)
                                    {
                                        realVol = Math.Round(realWeight / chajia, 4);
                                        mustPrice = true;
                                    }

                                    isCali = false;
                                    modeId = 2;
                                    quoteVal = realVol;
                                    priceId = 5;
                                }

                                // For these customer codes, a box that fell into volume pricing
                                // returns to weight pricing when the weight is below 10 and the
                                // volume is at most 0.3. For example, weight 5 with volume exactly
                                // 0.3 fails the `< 0.3` test above but passes this one.
                                if (transportBox.CustomerCode == "KH41278" || transportBox.CustomerCode == "KH53838" || transportBox.CustomerCode == "KH534943" || transportBox.CustomerCode == "KH410298" || transportBox.CustomerCode == "KH81779")
                                {
                                    if (realWeight < 10M && realVol <= 0.3M)
                                    {
                                        modeId = 1;
                                        priceId = 1;
                                        quoteVal = realWeight;
                                    }
                                }
                                // `isCali` is true only when the first branch above chose weight
                                // pricing, so this re-applies that branch's values.
                                if (isCali == true)
                                {
                                    modeId = 1;
                                    priceId = 1;
                                    quoteVal = realWeight;
                                }

                                // A non-company box priced by volume always uses the default
                                // agent's default rule with `RuleTypeId` 2, whatever agent was
                                // found earlier.
                                if (isCompany == false && priceId != 1)
                                {
                                    agentId = Guid.Parse("9F9BDC18-3D93-49E8-9DBD-11A6048137CC");//使用默认代理的报价规则
                                    var agent2RuleTemps = db.Agent2FreightRules.FirstOrDefault(p => p.AgentId == agentId && p.IsDefault == true && p.RuleTypeId == 2 && p.DeletionStateCode == 0);
                                    if (agent2RuleTemps == null)
                                    {
                                        throw new Exception("外省代理报价异常");
                                    }
                                    ruleId = agent2RuleTemps.UniqueId;
                                }

                                string remark = string.Empty;
                                decimal yhprice = 0;
                                decimal yhprice_2 = 0;

                                // A non-zero tier replaces the rule lookup with a fixed unit
                                // price. Contract customers get a higher customer price together
                                // with a separate settlement price. A tier outside 1–3 leaves both
                                // prices at 0 and the remark empty.
                                if (discountActivityWeek != 0)  //不为零就报特价
                                {
                                    if (discountActivityWeek == 1)//第一单
                                    {
                                        yhprice = 0M;
                                        if (sepcAgentId != null)
                                        {
                                            yhprice = 0.3M;
                                            yhprice_2 = 0.0M;
                                        }
                                        remark = "减免活动：首单";
                                    }
                                    else if (discountActivityWeek == 2)//第二单
                                    {
                                        yhprice = 0.5M;
                                        if (sepcAgentId != null)
                                        {
                                            yhprice = 0.8M;
                                            yhprice_2 = 0.5M;
                                        }
                                        remark = "减免活动：第二单";
                                    }
                                    else if (discountActivityWeek == 3)//第三单
                                    {
                                        yhprice = 0.7M;
                                        if (sepcAgentId != null)
                                        {
                                            yhprice = 1.0M;
                                            yhprice_2 = 0.7M;
                                        }
                                        remark = "减免活动：第三单";

                                    }
                                    // The promotion price is written into the fresh `BoxPrice`
                                    // created above, and it keeps the mode chosen by weight or
                                    // volume. This way the charge below multiplies it by weight or
                                    // by volume.
                                    priceModel.Price = yhprice;
                                    priceModel.RePrice = yhprice;
                                    priceModel.modeId = modeId;
                                    if (sepcAgentId != null)
                                    {
                                        priceModel_rule.Price = yhprice_2;
                                        priceModel_rule.RePrice = yhprice_2;
                                        priceModel_rule.modeId = modeId;
                                    }
                                }
                                else
                                {
                                    // Regular price: a lookup with the chosen rule, freight type,
                                    // quoted value and mode. A null result ends up in the "company
                                    // customer not quoted" exception further down.
                                    priceModel = transport2018Services.GetTransportBoxPrice(db, ruleId, freightTypeId, quoteVal, modeId, null, null);//代理常规报价规则


                                    //单独算海陆特价件的低价
                                    if (mustPrice == false && priceId == 5)
                                    {
                                        bool needInsert = false;
                                        if (transportBox.TranationalFreightTypeId == 1 && quoteVal > 1M)
                                        {
                                            needInsert = true;
                                            priceModel.Price = 149;
                                        }
                                        else if (transportBox.TranationalFreightTypeId == 2)
                                        {
                                            needInsert = true;
                                            priceModel.Price = 139;
                                            if (transportBoxInt.WarehouseId == 148)     //泰国宋卡
                                            {
                                                priceModel.Price = 145;
                                            }
                                        }
                                        // A qualifying box also gets a new extension row marking
                                        // it as a special box. The row is only added to the
                                        // context, so it is saved with the box, or dropped if the
                                        // box fails later.
                                        if (needInsert)
                                        {
                                            //加海陆特价件的记录

                                            StockOutBoxExtend extend = new StockOutBoxExtend();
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

                                    //签约的报价
                                    if (sepcAgentId != null)
                                    {
                                        // The contract price is looked up with the same freight
                                        // type, value and mode, but under the contract rule id. A
                                        // null result fails the box.
                                        priceModel_rule = transport2018Services.GetTransportBoxPrice(db, sepcAgentId.Value, freightTypeId, quoteVal, modeId, null, null);  //签约报价              
                                        if (priceModel_rule == null)
                                        {
                                            throw new Exception("得到的签约单价小于等于0");
                                        }
                                    }

                                }

                                if (priceModel != null)
                                {
                                    #region 继续
                                    // A company box must have a positive unit price. Tier 1 is
                                    // exempt because its promotion price for company customers is
                                    // 0.
                                    if (isCompany && discountActivityWeek != 1 && priceModel.Price <= 0 )
                                    {
                                        throw new Exception("得到的单价小于等于0");
                                    }
                                    #endregion

                                    #region 读写
                                    decimal yunfei = 0M;
                                    decimal yunfei_rule = 0M;

                                    // Weight pricing. When the row's `SepcRule` is "0", a box at
                                    // or above 0.3 m³ or 50 by weight is refused. This can happen
                                    // after the customer-code override or the density adjustment.
                                    if (priceModel.modeId == 1)//按重量报价
                                    {
                                        if (sepcRule == "0")
                                        {
                                            if (realVol >= 0.3M || realWeight >= 50M)
                                            {
                                                throw new Exception("报价异常，体积大于0.3或者重量大于50 按重量报价");
                                            }
                                        }

                                        if (discountActivityWeek == 0)
                                        {
                                            // Boxes held at the 0.1 floor get a fixed total charge
                                            // rather than weight × price. It is 0.1 for
                                            // non-contract customers. Contract customers get 0.14
                                            // for the customer and 0.11 for settlement, with
                                            // per-warehouse overrides. Overrides that set only
                                            // `yunfei` keep the 0.11 settlement amount.
                                            if (realWeight <= 0.1M)
                                            {
                                                yunfei = 0.1M;
                                                if (sepcAgentId != null)
                                                {
                                                    yunfei = 0.14M;
                                                    yunfei_rule = 0.11M;
                                                    if (transportBox.WarehouseId == 147 || transportBox.WarehouseId == 161 || transportBox.WarehouseId == 153)
                                                    {
                                                        yunfei = 0.13M;
                                                        yunfei_rule = 0.1M;
                                                    }
                                                    else if (transportBox.WarehouseId == 65 || transportBox.WarehouseId == 56 || transportBox.WarehouseId == 57 || transportBox.WarehouseId == 72 || transportBox.WarehouseId == 76 || transportBox.WarehouseId == 138 || transportBox.WarehouseId == 177 || transportBox.WarehouseId == 171 || transportBox.WarehouseId == 172 || transportBox.WarehouseId == 183 || transportBox.WarehouseId == 201 || transportBox.WarehouseId == 198 || transportBox.WarehouseId == 224 || transportBox.WarehouseId == 244 || transportBox.WarehouseId == 251 || transportBox.WarehouseId == 267 || transportBox.WarehouseId == 306)
                                                    {
                                                        yunfei = 0.16M;
                                                    }
                                                    else if (transportBox.WarehouseId == 84)
                                                    {
                                                        yunfei = 0.18M;
                                                    }
                                                    else if (transportBox.WarehouseId == 364 || transportBox.WarehouseId == 181 || transportBox.WarehouseId == 178 || transportBox.WarehouseId == 203 || transportBox.WarehouseId == 199 || transportBox.WarehouseId == 236)
                                                    {
                                                        yunfei = 0.17M;
                                                    }
                                                    else if (transportBox.WarehouseId == 176 || transportBox.WarehouseId == 195 || transportBox.WarehouseId == 225 || transportBox.WarehouseId == 258)
                                                    {
                                                        yunfei = 0.15M;
                                                    }
                                                    else if (transportBox.WarehouseId == 169)
                                                    {
                                                        yunfei = 0.12M;
                                                        yunfei_rule = 0.1M;
                                                    }
                                                    else if (transportBox.WarehouseId == 141 || transportBox.WarehouseId == 135 || transportBox.WarehouseId == 146 || transportBox.WarehouseId == 160 || transportBox.WarehouseId == 111 || transportBox.WarehouseId == 137 || transportBox.WarehouseId == 166)
                                                    {
                                                        yunfei = 0.11M;
                                                        yunfei_rule = 0.1M;
                                                    }
                                                    else if (transportBox.WarehouseId == 239)
                                                    {
                                                        yunfei = 0.14M;
                                                        yunfei_rule = 0.1M;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Each warehouse has its own start and end points.
                                                // Boxes from the listed warehouses whose
                                                // international row left stock inside that half-open
                                                // window get a unit price of 0.8. The contract
                                                // settlement price is not touched by this.
                                                DateTime zengzhiTime = DateTime.Parse("2024-1-1");
                                                DateTime yunfeiTime = DateTime.Parse("2024-7-1");
                                                if (transportBox.WarehouseId == 268)
                                                {
                                                    yunfeiTime = DateTime.Parse("2024-8-1");
                                                }
                                                if (transportBox.WarehouseId == 284)
                                                {
                                                    yunfeiTime = DateTime.Parse("2024-9-13");
                                                }
                                                if (transportBox.WarehouseId == 288)
                                                {
                                                    yunfeiTime = DateTime.Parse("2024-10-1");
                                                }
                                                if (transportBox.WarehouseId == 250)
                                                {
                                                    zengzhiTime = DateTime.Parse("2024-4-1");
                                                    yunfeiTime = DateTime.Parse("2024-7-1");
                                                }
                                                if (transportBox.WarehouseId == 270 || transportBox.WarehouseId == 269)
                                                {
                                                    yunfeiTime = DateTime.Parse("2024-8-11");
                                                }
                                                if (transportBox.WarehouseId == 283)
                                                {
                                                    yunfeiTime = DateTime.Parse("2024-9-5");
                                                }

                                                if (transportBoxInt.StockOutOn >= zengzhiTime && transportBoxInt.StockOutOn < yunfeiTime)
                                                {
                                                    if (transportBox.WarehouseId == 250 || transportBox.WarehouseId == 268 || transportBox.WarehouseId == 284 || transportBox.WarehouseId == 288 || transportBox.WarehouseId == 270 || transportBox.WarehouseId == 283 || transportBox.WarehouseId == 269)
                                                    {
                                                        priceModel.Price = 0.8M;
                                                    }
                                                }

                                                // The amount is chargeable weight × unit price. For
                                                // example, 2.5 × 8 gives 20 before currency
                                                // conversion.
                                                yunfei = realWeight * priceModel.Price;
                                                if (sepcAgentId != null)
                                                {
                                                    yunfei_rule = realWeight * priceModel_rule.Price;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Promotion tiers charge the fixed promotion price per
                                            // unit of weight. For example, tier 2 for a
                                            // non-contract customer at weight 2 gives 0.5 × 2 =
                                            // 1.0.
                                            yunfei = realWeight * priceModel.Price;
                                            if (sepcAgentId != null)
                                            {
                                                yunfei_rule = realWeight * priceModel_rule.Price;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A density-adjusted box of freight type 1 or 2 gets a
                                        // unit price of 159. This replaces any looked-up price, so
                                        // the earlier 0.6 m³ example charges 0.6 × 159 = 95.4.
                                        if (mustPrice)
                                        {
                                            if (transportBox.TranationalFreightTypeId == 1 || transportBox.TranationalFreightTypeId == 2)
                                            {
                                                priceModel.Price = 159;
                                            }
                                        }
                                        yunfei = realVol * priceModel.Price;//按体积
                                        if (sepcAgentId != null)
                                        {
                                            yunfei_rule = realVol * priceModel_rule.Price;//按体积
                                        }
                                    }

                                    // The amount is converted to the customer's default currency
                                    // before the minimum is applied and before anything is stored.
                                    yunfei = AmountCurrencyConvert.UnitPrice(yunfei, customer.DefaultCurrencyCode);//转汇率
                                    #endregion

                                    // The minimum-charge floor is skipped for promotion tiers.
                                    // Only that way can tier 1 leave a non-contract customer with
                                    // a charge of 0.
                                    if (discountActivityWeek == 0 && yunfei < zdj && string.IsNullOrEmpty(transportBox.VipCode))
                                    {
                                        yunfei = zdj;
                                    }

                                    transportBox.Remark = remark;

                                    #region 变更
                                    // The international amount is set and the local leg is zeroed.
                                    // A total of exactly 0 marks the box as needing no payment,
                                    // while any other amount leaves `IsNeedPayFreight` as it was.
                                    transportBox.ShouldIncomeCN2THFreightAmount = yunfei;
                                    transportBox.ShouldIncomeTH2THFreightAmount = 0;
                                    if (transportBox.ShouldIncomeCN2THFreightAmount == 0)
                                    {
                                        transportBox.IsNeedPayFreight = false; //不需要付款
                                    }


                                    // The adjusted chargeable weight and volume are stored, not
                                    // the raw measurements, together with the quote type, 1 for
                                    // weight or 5 for volume.
                                    transportBox.AbroadBoxWeight = realWeight;
                                    transportBox.AbroadBoxVolume = realVol;
                                    transportBox.QuoteTypeId = priceId;
                                    #endregion
                                    #region 变更
                                    // Contract customers also get a settlement amount in the
                                    // customer's currency. It is then stored with the customer
                                    // amount in one settlement row per box serial.
                                    if (sepcAgentId != null)//签约客户规则
                                    {
                                        yunfei_rule = AmountCurrencyConvert.UnitPrice(yunfei_rule, customer.DefaultCurrencyCode);//转汇率

                                        string settlementRemark = "";
                                        decimal? tiji_money = null;

                                        // For contract volume pricing, the domestic freight is
                                        // added to the customer amount and the settlement is set
                                        // equal to it. An edge that the box lacks is quoted as 0.
                                        // tiji_money is volume × 5, converted to the customer's currency.
                                        if (priceId == 5)//按体积方式
                                        {
                                            //运费规则
                                            ExpressService freightService = new ExpressService();
                                            var items = new List<ExpressPackageItemDomin>();
                                            items.Add(new ExpressPackageItemDomin()
                                            {
                                                Weight = realWeight,
                                                PackageHeight = transportBox.BoxHeight ?? 0,
                                                PackageWidth = transportBox.BoxWidth ?? 0,
                                                PackageLength = transportBox.BoxLength ?? 0,
                                                PackageCount = 1,
                                                ItemTypeId = 1
                                            });
                                            decimal serviceAmount = 0;
                                            decimal sigleServiceAmount = 0;
                                            bool isDemage = false;
                                            // A domestic freight amount at or below zero stops the
                                            // box with an exception. No settlement row is written
                                            // in that case.
                                            var freightAmountDomestic = freightService.GetFreightAmount2022(6, transportBox.WarehouseId, items, 1, "CN", out serviceAmount, out sigleServiceAmount, out isDemage);
                                            if (freightAmountDomestic <= 0)
                                            {                                           
                                                    throw new Exception("未得到报价运费用");
                                            }
                                            var freightAmount_show = yunfei.ToString();

                                            yunfei = yunfei + freightAmountDomestic;  //加上本土的计价
                                            yunfei_rule = yunfei;
                                            settlementRemark = "代理体积报价，本土报价:"+ freightAmountDomestic.ToString()+ "运费报价:"+ freightAmount_show.ToString();
                                            tiji_money = AmountCurrencyConvert.UnitPrice((realVol * 5M), customer.DefaultCurrencyCode);//转汇率
                                            transportBox.ShouldIncomeCN2THFreightAmount = yunfei;
                                        }

                                        // The settlement amount may not exceed the customer
                                        // amount. When it does, the box fails and everything
                                        // changed for it is discarded. In the volume branch above
                                        // the two amounts are equal, so this check cannot fail
                                        // there.
                                        if (yunfei_rule > yunfei)
                                        {
                                            throw new Exception("签约的报价比报给客户的低，请确认报价情况");
                                        }

                                        //要刷新的 刷新 报价表的内容
                                        Mellatec.Data.SqlClient.StockOutBoxes2Settlements stockOutBoxes2Settlement = db.StockOutBoxes2Settlements.FirstOrDefault(p => p.BoxSerialNo == transportBox.BoxSerialNo);
                                        if (stockOutBoxes2Settlement != null)
                                        {
                                            stockOutBoxes2Settlement.CustomerCost = yunfei;
                                            stockOutBoxes2Settlement.SettlementCost = yunfei_rule;
                                            stockOutBoxes2Settlement.Remark = settlementRemark;
                                            stockOutBoxes2Settlement.FeeAmount = tiji_money; //体积报价的时候
                                        }
                                        else
                                        {
                                            Mellatec.Data.SqlClient.StockOutBoxes2Settlements newStockOutBoxes = new Mellatec.Data.SqlClient.StockOutBoxes2Settlements()
                                            {
                                                UniqueId = Guid.NewGuid(),
                                                BoxSerialNo = transportBox.BoxSerialNo,
                                                CustomerCost = (yunfei),
                                                SettlementCost = (yunfei_rule),
                                                FeeAmount = tiji_money,
                                                CreatedOn = DateTime.Now,
                                                Remark = settlementRemark
                                            };
                                            db.StockOutBoxes2Settlements.AddObject(newStockOutBoxes);
                                        }
                                    }
                                    #endregion
                                    #region 继续
                                    // A save that writes rows reports the box at progress 50 and
                                    // moves to the next row. A save that writes nothing falls
                                    // through to the "not quoted" report.
                                    if (db.SaveChanges() > 0)
                                    {
                                        _bw.ReportProgress(50, String.Format("正在计算，客户代号{0}；箱子号：{1}；国际运费：{2}；海外运费：{3}",
                                            transportBox.CustomerCode,
                                            transportBox.BoxSerialNo,
                                            transportBox.ShouldIncomeCN2THFreightAmount,
                                            transportBox.ShouldIncomeTH2THFreightAmount));
                                        continue;
                                    }
                                    #endregion
                                }
                                else
                                {
                                    throw new Exception(("公司客户未得到报价"));
                                }
                            }

                            // Reached by boxes whose freight type is neither 1 nor 2, and by saves
                            // that changed no rows. It reports the international row's raw weight,
                            // volume and customer code.
                            _bw.ReportProgress(50, String.Format("未报价成功，箱子号：{0}；请查原因，重量：{1}，体积：{2},客户代号：{3}",
                                transportBox.BoxSerialNo, transportBoxInt.BoxWeight, transportBoxInt.BoxVolume, transportBoxInt.CustomerCode));
                        }
                        catch (Exception ex)
                        {
                            // Every exception, from parsing, missing rules, price checks or the
                            // database, ends here. The box is reported with the exception message,
                            // and the loop continues with the next row.
                            db.DiscardChanges();
                            _bw.ReportProgress(50, String.Format("未报价成功，箱子号：{0}；请查原因，{1}", row["BoxSerialNo"].ToString(),ex.Message));
                        }
                    }
                }
            }
        }
    }
}
