/*
 * Computes the freight quote for one outbound box, given its serial number, and writes the result
 * back to the box's overseas row. CalculateBox loads the overseas row, its source row, the
 * customer and the rule ids returned by a stored procedure. It then marks up the dimensions
 * through GetFuDongSize, floors the volume and derives a chargeable weight. Calculation types 1,
 * 10, 20 and 30 are priced from rule bands fetched by GetTransportBoxPrice, which returns a
 * BoxPrice; every other type uses a fixed per-country table. All reads and writes go through one
 * ErpEntities context, and each path commits with a single SaveChanges.
 */
using PelbeRex.Wms.Core.Domain;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Mellatec.Api;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Wms.Services
{

    /// <summary>
    /// Has no fields. Each CalculateBox call opens its own ErpEntities context and disposes it, so
    /// no state is carried from one call to the next.
    /// </summary>
    public class CalculateBoxFreightAsync
    {
        /// <summary>
        /// 计算箱子的报价
        /// </summary>
        public void CalculateBox(string boxNo)
        {
            // The empty-number check also sits inside this try, so even that rejection reaches the
            // caller with the box-number prefix and the log entry added by the catch.
            try
            {
                if (string.IsNullOrEmpty(boxNo))
                {
                    throw new Exception("箱子号不能为空");
                }

                // This one context serves every query and change below. The early SaveChanges for
                // a missing source box, and the closing SaveChanges in each path, commit whatever
                // the context is tracking at that moment.
                using (ErpEntities db = new ErpEntities())
                {
                    // The overseas box is the row with no target warehouse. The source box found
                    // next shares the same serial number but has a target warehouse and a
                    // different BoxId.
                    var transportBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == boxNo && p.TargetWarehouseId == null);
                    if (transportBox == null)
                    {
                        throw new Exception("未找到海外箱子");
                    }



                    // Only non-deleted source rows are considered. When none exists, the overseas
                    // row is marked with state 2 and saved right away, before any pricing. That
                    // mark stays even if a later step throws.
                    var box = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == transportBox.BoxSerialNo && p.TargetWarehouseId != null && p.BoxId != transportBox.BoxId && p.DeletionStateCode == 0);
                   
                    //非境外箱子
                    if (box == null)
                    {
                        transportBox.DeletionStateCode = 2;
                        db.SaveChanges();
                    }
                
                    // Turned on later when prepaid express freight or a positive box cost is
                    // found. It only decides IsNeedPayFreight when the final charge is zero. It
                    // stays false on the zero-charge customer path and in the fixed-table branch,
                    // neither of which reads it.
                    bool isStockOut = false;

                    // The customer is matched on the overseas row's customer code. Its CustomerId
                    // feeds the procedure, and its currency code feeds every amount conversion.
                    // Its mobile fields gate the order-tier reductions.
                    var kh = db.Customers.FirstOrDefault(p => p.CustomerCode == transportBox.CustomerCode);
                    if (kh == null)
                    {
                        throw new Exception("未找到有效的客户信息");
                    }
                    //解析出快递方式类型，类型ID
                    var freightTypeId = (byte)transportBox.TranationalFreightTypeId;
                    // box.WarehouseId is read here, so a missing source box throws a
                    // NullReferenceException at this point. The message is wrapped by the outer
                    // catch.
                    var para = new System.Data.SqlClient.SqlParameter[] {
                 new System.Data.SqlClient.SqlParameter("@FromWareId",box.WarehouseId),
                 new System.Data.SqlClient.SqlParameter("@TargetWareId",transportBox.WarehouseId),
                  new System.Data.SqlClient.SqlParameter("@CustomerId",kh.CustomerId),
                  new System.Data.SqlClient.SqlParameter("@FreightTypeId",freightTypeId) };
                    // The procedure receives the source warehouse, overseas warehouse, customer id
                    // and freight type. It returns a row whose columns are read by name: Code,
                    // CustomerRuleId, AgentRuleId, CountryCode, SepcAgentId and IsCompany.
                    var data = DB.GetData(DB.DataBase.ERP, "dbo.GetCustomerAgentFreightRuleByFromAndToWare", para);
                    // The procedure must return at least one row. Code "0" means no warehouse
                    // pairing or rule was found.
                    var vret = data.Rows[0];
                    if (vret["Code"].ToString() == "0")
                    {
                        throw new Exception("未找到仓库属性");
                    }
                    // Declared nullable so an empty AgentRuleId can stay null. customerRuleId is
                    // always assigned next, and later lookups read it through .Value. The volume
                    // path may swap it for a fixed rule id.
                    Guid? customerRuleId = null;
                    Guid? agentRuleId = null;
                    // CustomerRuleId must parse as a Guid, or Guid.Parse throws. AgentRuleId is
                    // optional, and an empty value means the customer has no agent rule.
                    customerRuleId = Guid.Parse(data.Rows[0]["CustomerRuleId"].ToString());

                    if (!string.IsNullOrEmpty(data.Rows[0]["AgentRuleId"].ToString()))
                    {
                        agentRuleId = Guid.Parse(data.Rows[0]["AgentRuleId"].ToString());
                    }
                    // countryCode decides three things: whether the markup needs the report-sync
                    // check, which divisor is used for volumetric weight, and which price table
                    // applies in the fixed-table branch.
                    string countryCode = vret["CountryCode"].ToString();
                    // sepc is compared only with "1" and "2", in the agent volume path. Any other
                    // value, including empty, takes the non-self-pickup route with its local
                    // express quote.
                    string sepc = vret["SepcAgentId"].ToString();
                    //客户是否是公司会员
                    bool isCompany = false;
                    // A VipCode on the box also counts as company pricing, even for a customer the
                    // procedure does not flag.
                    if (vret["IsCompany"].ToString() == "1")
                    {
                        isCompany = true;
                    }
                    if (!string.IsNullOrEmpty(transportBox.VipCode))
                    {
                        isCompany = true;
                    }
                    //是否是超级会员
                    bool isSupperMember = false;
                    // Four fixed customer codes count as super members. Their markup is forced to
                    // 0 after the weight tiers, so their dimensions stay unchanged apart from
                    // rounding up to whole units.
                    if (transportBox.CustomerCode == "KH751815" || transportBox.CustomerCode == "KH310001" || transportBox.CustomerCode == "KH812563" || transportBox.CustomerCode == "KHSMT01")
                    {
                        isSupperMember = true;
                    }

                    // cn2th_price is a markup fraction, not a price. It starts at 0.02 and is
                    // replaced, in this order, by the weight tier, the super-member override and
                    // the non-CN report-sync check. The last of these that applies wins.
                    decimal cn2th_price = new decimal(0.02);
                    // true selects weight pricing. Only the large-box volume branch and the listed
                    // currency-conversion customers turn it off, and once off it stays off.
                    bool is_amount = true;
                    // A box that already has a CN2TH amount is never priced again. To reprice it,
                    // that field has to be cleared first.
                    if (transportBox.ShouldIncomeCN2THFreightAmount != null)
                    {
                        throw new Exception("已报价");

                    }
                    // These checks read the overseas row. The weight and volume used from here on
                    // come from the source row, so both rows must carry measurements.
                    if (transportBox.BoxWeight == null || transportBox.BoxVolume == null)
                    {
                        throw new Exception("未上报迟迟");
                    }

                    // Weight tiers use the source box weight rounded to 4 places. A null weight
                    // counts as 0, which falls in the highest tier (0.05).
                    decimal boxWeight = decimal.Round(box.BoxWeight ?? 0, 4);

                    // This is the dimension markup percent by actual weight: under 1 kg 5%, 1 to
                    // 10 kg 3%, 10 to 50 kg 1%, 50 kg and over keeps the 0.02 default.
                    if (boxWeight < 1)
                    {
                        cn2th_price = new decimal(0.05);

                    }
                    else if (boxWeight >= 1 && boxWeight < 10)
                    {
                        cn2th_price = new decimal(0.03);

                    }
                    else if (boxWeight >= 10 && boxWeight < 50)
                    {
                        cn2th_price = new decimal(0.01);

                    }
                  
                    // Applied after the tiers, so it wins whatever the weight. The non-CN check
                    // below can only set 0 again, so super members always end with no markup.
                    if (isSupperMember)
                    {
                        cn2th_price = new decimal(0.0);

                    }

                    //非中国地区的因为报价加重量比例，如果加重量比例不到1，那么就使用原价
                    if (countryCode != "CN")
                    {
                        // The query text is built with a format string. Single quotes in the
                        // serial number are doubled, because the value sits inside a quoted
                        // literal.
                        StringBuilder sql = new StringBuilder();
                        sql.AppendFormat(" SELECT  BoxSerialNo FROM [ReportDw].[dbo].[SyncBoxData] where BoxSerialNo='{0}' ", box.BoxSerialNo.Replace("'", "''"));
                        // Only the row count of this result is used; the returned column is never
                        // read.
                        var adt = DB.GetData(sql.ToString(), DB.DataBase.ReportDB);
                        // Outside CN, the markup only applies when the box exists in the report
                        // database's sync table. Otherwise the markup is dropped to 0.
                        if (adt.Rows.Count == 0)
                        {
                            cn2th_price = new decimal(0.0);

                        }
                    }

                    // Starts from the source row's stored volume. Both the dimension path and the
                    // fallback read it through .Value, so the source row must hold a volume here.
                    decimal volumn = box.BoxVolume.Value;
                    // With all three dimensions known, each edge is marked up and rounded up to a
                    // whole unit, and the volume is rebuilt from the new edges. Dividing by
                    // 1,000,000 assumes the edges are in centimetres, giving cubic metres.
                    if (box.BoxLength != null && box.BoxWidth != null && box.BoxHeight != null && box.BoxLength > 0)
                    {
                        // The three edges are known to be non-null at this point, so the ?? 0
                        // fallback does not change the sum.
                        var sum_size = (box.BoxLength + box.BoxWidth + box.BoxHeight) ?? 0;
                        var rel_length = GetFuDongSize(cn2th_price, box.BoxLength.Value, sum_size);
                        var rel_width = GetFuDongSize(cn2th_price, box.BoxWidth.Value, sum_size);
                        var rel_height = GetFuDongSize(cn2th_price, box.BoxHeight.Value, sum_size);
                        // The marked-up edges are stored on the overseas row. The local express
                        // quote in the agent path later reads these stored values, not the source
                        // edges.
                        transportBox.BoxLength = rel_length;
                        transportBox.BoxHeight = rel_height;
                        transportBox.BoxWidth = rel_width;
                        // Example: marked-up edges 61, 41 and 21 give 52521 / 1000000 = 0.052521,
                        // rounded to 0.0525 m³.
                        volumn = decimal.Round(rel_length * rel_width * rel_height / 1000000, 4);
                    }
                    else
                    {
                        // Without dimensions, the stored volume is scaled by the markup directly.
                        // Example: 0.05 m³ with 3% gives 0.0515.
                        var percent = 1 + cn2th_price;
                        volumn = decimal.Round(percent * box.BoxVolume.Value, 4);
                        // The source dimensions are copied unchanged, nulls included. With no
                        // markup applied to the edges, only the volume reflects the percentage.
                        transportBox.BoxLength = box.BoxLength;
                        transportBox.BoxHeight = box.BoxHeight;
                        transportBox.BoxWidth = box.BoxWidth;
                    }
                    // Example: a computed volume of 0.0004 m³ becomes 0.0006. At divisor 6000 that
                    // is a volumetric weight of 0.1 kg.
                    var minVolumn = new decimal(0.0006);
                    // This is the volume floor of 0.0006. It applies to both paths before
                    // chargeable weight is derived.
                    if (volumn <= minVolumn)
                    {
                        volumn = minVolumn;
                    }
                    // This customer is always stored with a zero charge and exits before the
                    // volumetric weight step. The recorded weight here is the actual weight only.
                    if (kh.CustomerCode == "KHSMT01")
                    {
                
                        transportBox.ShouldIncomeCN2THFreightAmount = 0;
                        transportBox.ShouldIncomeTH2THFreightAmount = 0;
                        transportBox.IsNeedPayFreight = false;
                        transportBox.AbroadBoxWeight = boxWeight;
                        transportBox.AbroadBoxVolume = volumn;
                        // QuoteTypeId 1 is the same value the rule branch stores for weight
                        // pricing, so this customer is always recorded as weight priced.
                        transportBox.QuoteTypeId = 1;
                        // FeeAmount and settCost stay 0. The settlement row therefore records zero
                        // customer and settlement cost, and only the converted per-kg fee.
                        decimal FeeAmount = 0;
                        decimal settCost = 0;
                        var remark = "电商货";
                        // The fee recorded for this customer is 0.3 per kg of actual weight,
                        // converted to the customer's currency. It is written only when the box is
                        // not on company pricing.
                        var cn2th = AmountCurrencyConvert.UnitPrice((boxWeight * new decimal(0.3)), kh.DefaultCurrencyCode);
                        if (!isCompany)
                        {
                            // The first settlement row with this serial number is updated in
                            // place; a new one is added only when none exists.
                            var box2 = db.StockOutBoxes2Settlements.FirstOrDefault(p => p.BoxSerialNo == transportBox.BoxSerialNo);
                            if (box2 != null)
                            {
                                box2.CustomerCost = FeeAmount;
                                box2.SettlementCost = settCost;
                                
                                box2.Remark = remark;
                                box2.FeeAmount = cn2th;

                            }
                            else
                            {
                                var b22 = new StockOutBoxes2Settlements
                                {
                                    UniqueId = Guid.NewGuid(),
                                    BoxSerialNo = transportBox.BoxSerialNo,
                                    CustomerCost = FeeAmount,
                                    SettlementCost = settCost,
                                    FeeAmount = cn2th,
                                    CreatedOn = DateTime.Now,
                                    Remark = remark

                                };
                                db.StockOutBoxes2Settlements.AddObject(b22);
                            }
                        }

                      
                        // Commits the zero quote, the settlement row and any earlier tracked
                        // changes in one call. The return that follows skips the unowned-box
                        // record and all later pricing.
                        db.SaveChanges();

                        return;
                    }
                    // Volumetric weight uses divisor 6000, or 5000 for KR. Example: 0.06 m³ gives
                    // 60000/6000 = 10 kg, or 12 kg for KR. The larger of this and the actual
                    // weight becomes the chargeable weight.
                    decimal chagedWeight = decimal.Round(volumn * 1000000 / 6000, 4);

                    // KR uses the smaller divisor, so the same volume gives a volumetric weight
                    // that is 20% higher.
                    if (countryCode == "KR")
                    {
                        chagedWeight = decimal.Round(volumn * 1000000 / 5000, 4);
                    }
                    // From here on, boxWeight holds the chargeable weight, and the actual weight
                    // is no longer available separately. Every later minimum and price uses this
                    // value.
                    if (chagedWeight > boxWeight)
                    {
                        boxWeight = chagedWeight;
                    }
                    // Boxes whose customer code contains this marker get one unowned-box record
                    // per serial number. An existing record is left untouched.
                    if (kh.CustomerCode.Contains("无主包裹")) {
                        // The existing-record lookup uses the source row's serial number, which
                        // equals the overseas row's, so the new record and the lookup share one
                        // key.
                        var uu = db.UnownedBoxRecords.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo);
                        if (uu == null)
                        {
                            var uu2 = new UnownedBoxRecord()
                            {
                                UniqueId = Guid.NewGuid(),
                                BoxSerialNo = transportBox.BoxSerialNo,
                                CreatedOn = DateTime.Now,
                                CreatedById = 0,
                                CreatedByName = "sys"
                            };
                            db.UnownedBoxRecords.AddObject(uu2);

                        }
                    
                    }

                    //20200907 强制要求如果为新客户走属性1
                    //20220803，走包裹属性 2
                    if (transportBox.CalculateFreightTypeId == 1|| transportBox.CalculateFreightTypeId == 10 || transportBox.CalculateFreightTypeId == 30 || transportBox.CalculateFreightTypeId == 20)
                    {
                        
                        // This branch covers calculation types 1, 10, 20 and 30. Every other type
                        // falls through to the fixed country table in the else branch at the end.
                        var  customerOrderNo = string.Empty;
                        // rece is the reduction in this branch. It is set by the order tier, may
                        // be replaced by the member-day discount, and is subtracted from the
                        // charge after currency conversion. It stays 0 when no tier or discount
                        // applies.
                        decimal rece = 0;
                        byte receRankRecord=0;
                        // The first, second and third order reductions (3, 1.5 and 1) only apply
                        // to non-VIP boxes whose customer has a verified mobile. The procedure's
                        // RankId picks the tier, and 0 means none.
                        if (string.IsNullOrEmpty(transportBox.VipCode) && !string.IsNullOrEmpty(kh.Mobile) && kh.IsMobileVerified)
                        {
                           var para1 = new System.Data.SqlClient.SqlParameter[] {
                                new System.Data.SqlClient.SqlParameter("@CustomerCode",kh.CustomerCode),
                                new System.Data.SqlClient.SqlParameter("@TypeId",1),
                                new System.Data.SqlClient.SqlParameter("@TargetWareId",transportBox.WarehouseId) };
                            // Rows[0] must exist and RankId must parse as a byte, or the failure
                            // goes through the catch. Any rank other than 1, 2 or 3 leaves rece at
                            // 0 and the remark empty.
                            receRankRecord = byte.Parse(DB.GetData(DB.DataBase.ERP, "dbo.CheckCustomerUnReductionActive", para1).Rows[0]["RankId"].ToString());
                            if (receRankRecord != 0)
                            {
                                if (receRankRecord == 1)
                                {
                                    rece = new decimal(3.0);
                                    customerOrderNo = " 首单-3";

                                }
                                else if (receRankRecord == 2)
                                {
                                    rece = new decimal(1.5);
                                    customerOrderNo = " 第二单-1.5";

                                }
                                else if (receRankRecord == 3)
                                {
                                    rece = new decimal(1.0);
                                    customerOrderNo = " 第三单-1";

                                }
                                
                            }
                        }
                        // The minimum chargeable weight is 0.1, or 1.0 for warehouses 42 and 101.
                        // A box holding more than one express order is also raised to 1.0.
                        if (boxWeight <= new decimal(0.1))
                        {
                            // Example: a 0.05 kg box with a tiny volume is raised to 0.1 kg here.
                            // It is raised to 1.0 kg below if its overseas warehouse is 42 or 101.
                            boxWeight = new decimal(0.1);
                        }
                        if (transportBox.WarehouseId == 42 || transportBox.WarehouseId == 101)
                        {
                            if (boxWeight <= new decimal(1.0))
                            {
                                boxWeight = new decimal(1.0);
                            }
                        }
                        // Orders come from the source box. Distinct removes repeated pairs of
                        // express order and customer order number, not repeated express ids alone.
                        var orderList = (from p in db.StockInOrders
                                         where p.BoxId == box.BoxId
                                         select new
                                         {
                                             ExpressOrderId = p.ExpressOrderId,
                                             CustomerOrderNo = p.CustomerOrderNo
                                         }).Distinct().ToList();
                        // The first customer order number links the box to a member-day order
                        // later on. With no orders it is null, and the member-day step is skipped.
                        var stockInOrderNo = orderList.Select(p => p.CustomerOrderNo).FirstOrDefault();

                        var exIds = orderList.Select(p => p.ExpressOrderId).ToList();
                        // Example: a 0.4 kg box holding two express orders is charged as 1 kg.
                        if (exIds.Count() > 1 && boxWeight < new decimal(1.0))
                        {
                            boxWeight = new decimal(1.0);
                        }
                        decimal boxFreight = 0;
                        // An express order's prepaid freight is counted only for the earliest
                        // created box that contains it. This stops the same freight being counted
                        // again on later boxes.
                        foreach (var exId in exIds)
                        {
                            // Only a freight record with a positive amount is counted. A null
                            // amount that still passes adds 0 through the ?? fallback.
                            var exit_record = db.ExpressFreightRecords.FirstOrDefault(p => p.ExpressOrderId == exId && p.FreightAmount > 0);
                            if (exit_record != null)
                            {
                                // Joins every box to its stock-in orders, keeps those holding this
                                // express id, and takes the one with the earliest CreatedOn. Only
                                // that box receives the prepaid amount.
                                var box2 = db.StockOutBoxes.Join(db.StockInOrders, a => a.BoxId, b => b.BoxId, (a, b) => new { a, b }).Where(p => p.b.ExpressOrderId == exId).OrderBy(p => p.a.CreatedOn).Select(p => p.a).FirstOrDefault();
                                if (box2 != null && box.BoxId == box2.BoxId)
                                {
                                    boxFreight += exit_record.FreightAmount ?? 0;
                                }
                            }
                        }

                        // The stored box freight only ever goes up. Any prepaid freight or box
                        // cost marks the box as already paid out, and that flag is used when the
                        // charge ends up at 0.
                        if (boxFreight > 0)
                        {
                            if (box.BoxFreight != null)
                            {
                                if (box.BoxFreight < boxFreight)
                                {
                                    box.BoxFreight = boxFreight;
                                    transportBox.BoxFreight = boxFreight;
                                }
                            }
                            else
                            {
                                box.BoxFreight = boxFreight;
                                transportBox.BoxFreight = boxFreight;
                            }
                            isStockOut = true;
                        }

                        // A positive box cost marks the box as paid out even when no prepaid
                        // freight was found.
                        if (box.BoxCost != null && box.BoxCost > 0)
                        {
                            isStockOut = true;
                        }

                        var isSpecBox = false;
                        // This is the extension row for the serial number. It supplies IsSpecBox
                        // here, and later SpecialPricingTypeId, which blocks the member-day
                        // discount.
                        var p1 = db.StockOutBoxExtends.FirstOrDefault(p => p.BoxSerialNo == transportBox.BoxSerialNo);
                        // This is a non-short-circuit AND. Both sides are evaluated, which has the
                        // same effect here because neither has side effects.
                        if (freightTypeId == 2 & isCompany)
                        {
                            //是否强制加入柬转泰牛
                            if (p1 != null)
                            {
                                // Set only for freight type 2 with company pricing, and only from
                                // an existing extension row. Otherwise isSpecBox stays false.
                                isSpecBox = p1.IsSpecBox;

                            }
                        }
                        // isPanshen marks a volume rebuilt from weight. It skips the campaign
                        // prices and later forces a volume price of 159.
                        var isPanshen = false;

                        // price holds the customer band and price2 the agent band. price2 is read
                        // only when an agent rule exists, because only then is it looked up.
                        BoxPrice price = new BoxPrice();
                        BoxPrice price2 = new BoxPrice();
                        if (freightTypeId == 1 || freightTypeId == 2)
                        {
                            // mode is the calculation mode passed to the band lookup: 1 for
                            // weight, 2 for volume. modeCountry is what gets stored as
                            // QuoteTypeId: 1 for weight, 5 for volume. The two always change
                            // together.
                            byte mode = 2;
                            byte modeCountry = 5;
                            // currWeight is the amount matched against band ranges. It starts as
                            // the volume and becomes the chargeable weight whenever weight mode is
                            // chosen.
                            var currWeight = volumn;
                            var freightTypeIds = transportBox.CalculateFreightTypeId;
                            //先获取一下当前体积的报价
                            if (volumn >= new decimal (0.3) || boxWeight >= new decimal(50.0))
                            {
                                // Example: 0.35 m³, or 55 kg, is treated as type 20 for this
                                // calculation even when the row is stored with type 1, 10 or 30.
                                freightTypeIds = 20;
                            }
                            if (freightTypeIds == 20)
                            {
                                // Only a row already stored as type 20 can be under both limits
                                // here. Such a box is rewritten to type 10 on the overseas row and
                                // priced by weight.
                                if ((boxWeight < new decimal(50.0) && volumn < new decimal(0.3)))
                                {
                                    transportBox.CalculateFreightTypeId = 10;
                                    mode = 1;
                                    currWeight = boxWeight;
                                    modeCountry = 1;
                                    is_amount = true;
                                }
                                else
                                {
                                    //20220913 如果重量与体积的比例大于1000，表示体积比重量小，使用重量换算的体积为准
                                    if ((boxWeight / volumn) > new decimal(1000.0))
                                    {
                                        // Example: 500 kg in 0.4 m³ is a ratio of 1250, so the
                                        // volume used for pricing and storage becomes 0.5 m³.
                                        volumn = Math.Round(boxWeight / new decimal(1000.0), 4);
                                        isPanshen = true;
                                    }
                                    //获取一下报体积报价
                                    is_amount = false;
                                    mode = 2;
                                    currWeight = volumn;
                                    modeCountry = 5;
                                }
                            }


                            // For these customers, volume goes through currency unit conversion
                            // before the lookup and always uses volume mode. The converted volume
                            // is also what gets stored.
                            if (transportBox.CustomerCode == "KH528864" || transportBox.CustomerCode == "KH636403" || transportBox.CustomerCode == "KH654679")
                            {
                                //柬转泰报价转单价，体积转单价
                                volumn = AmountCurrencyConvert.UnitGoodsPrice(volumn, kh.DefaultCurrencyCode);
                                // Volume mode is set here regardless of the earlier choice, so
                                // even a small box for these customers is priced per converted
                                // volume.
                                is_amount = false;
                                currWeight = volumn;
                                modeCountry = 5;
                                mode = 2;
                            }

                            // Weight mode wins whenever is_amount is still true. This overrides
                            // the settings above for boxes that never took the volume branch.
                            if (is_amount)
                            {

                                mode = 1;
                                currWeight = boxWeight;
                                modeCountry = 1;
                            }
                            // code stays null, so each band lookup in this branch matches only
                            // detail rows whose TypeId is null.
                            byte? code = null;
                            // Non-company boxes priced by volume, and not flagged as special, use
                            // one fixed customer rule instead of the one the procedure returned.
                            if (!isCompany && !isSpecBox && modeCountry != 1)
                            {
                                customerRuleId = Guid.Parse("A7B29ED5-B5FB-4B47-BFF1-3005FC62D15F");
                              

                            }

                            // GetTransportBoxPrice throws rather than returning null. So the null
                            // checks after it, and the "no quote" branch, only see a non-null
                            // price.
                            price = GetTransportBoxPrice(db, customerRuleId.Value, freightTypeId, currWeight, mode, null, code);                          
                            // Campaign prices apply only to volume pricing, and only when the
                            // volume was not rebuilt from weight.
                            if (!isPanshen && modeCountry == 5)
                            {
                                var isGJ = false;
                                // These fixed campaign prices are for volume over 1 m³ and
                                // override the looked-up price. The box is also flagged with a
                                // campaign remark, except for one customer who keeps the rule
                                // price.
                                if (transportBox.TranationalFreightTypeId == 1 && volumn > new decimal(1.0)) {
                                    // Example: freight type 1 at 1.2 m³ is charged 149 per m³,
                                    // giving 178.8 before currency conversion.
                                    isGJ = true;
                                    price.Price = 149;
                                }
                                else if (transportBox.TranationalFreightTypeId == 2 && volumn > new decimal(1.0))
                                {
                                    isGJ = true;
                                    price.Price = 139;
                                    // The freight type 2 campaign price depends on the source
                                    // warehouse; warehouse 148 pays 145 instead of 139.
                                    if (box.WarehouseId == 148)
                                    {
                                        price.Price = 145;

                                    }

                                }
                                // Clearing isGJ skips only the extension-row write below. The
                                // campaign price already set above stays in place for this
                                // customer.
                                if (transportBox.CustomerCode == "KH812563") {
                                    isGJ = false;
                                }


                                if (isGJ)
                                {
                                    // Re-reads the extension row with the same serial-number
                                    // filter used for p1. A row added here is saved with the rest
                                    // of the quote.
                                    var p2 = db.StockOutBoxExtends.FirstOrDefault(p => p.BoxSerialNo == transportBox.BoxSerialNo);
                                    if (p2 == null)
                                    {
                                        var b3 = new StockOutBoxExtend()
                                        {
                                            UniqueId = Guid.NewGuid(),
                                            BoxSerialNo = transportBox.BoxSerialNo,
                                            IsSpecBox = true,
                                            CreatedById = 0,
                                            CreatedByName = "sys",
                                            CreatedOn = DateTime.Now,
                                            Remark = "海陆特价件-活动价",

                                        };
                                        db.StockOutBoxExtends.AddObject(b3);
                                    }
                                    else
                                    {
                                        // An existing extension row only gets the remark updated.
                                        // Its IsSpecBox flag is left as it was.
                                        if (p2.IsSpecBox == false)
                                        {
                                            p2.Remark = "海陆特价件-活动价";


                                        }
                                    }



                                }
                            }

                            // The agent band uses the same amount, mode and null TypeId as the
                            // customer band. Only the rule id differs.
                            if (agentRuleId.HasValue)
                            {
                                price2 = GetTransportBoxPrice(db, agentRuleId.Value, freightTypeId, currWeight, mode, null, code);
                                if (price2 == null)
                                {
                                    throw new Exception("得到的签约单价小于等于0");
                                }
                            }

                            // This is the sea special for warehouse 39 without an agent. It
                            // applies when the reported weight is no more than 300 kg per m³; for
                            // example, 2 m³ qualifies up to 600 kg.
                            if (volumn > new decimal(1.0) && box.WarehouseId == 39 && freightTypeId == 2 && !agentRuleId.HasValue)
                            {
                                // Compares against the overseas row's reported weight, not the
                                // chargeable weight, and applies after any campaign price.
                                // Example: 139 for 2 m³ at 500 kg becomes 110.
                                if (volumn * new decimal(300.0) >= transportBox.BoxWeight.Value)
                                {
                                    price.Price = new decimal(110);
                                    if (transportBox.CustomerCode == "KH812563")
                                    {
                                        price.Price = new decimal(120);
                                    }
                                    // The note is appended to any order-tier text. In volume mode
                                    // it is cleared again before being stored.
                                    customerOrderNo += "海运特价件";
                                }
                            }

                            if (price != null)
                            {
                                // Campaign and special prices are always positive, so this check
                                // only rejects a band price of zero or less.
                                if (price.Price <= 0)
                                {
                                    throw new Exception("得到的单价小于等于0");
                                }

                                decimal cn2th = 0;
                                decimal cn2thCost = 0;

                                //按公计价，那么就按重量乘以单价
                                if (price.modeId == 1)
                                {
                                    //20230126 因为产生重复运费超额，8月的费用导致9月运费不够用，所以改成小于0.1公斤最低0。1公斤计费
                                    if (boxWeight <= new decimal(0.1))
                                    {
                                        // At 0.1 kg or below, the charge is a flat amount rather
                                        // than weight times price. Without an agent rule it is
                                        // 0.1, with cost 0.
                                        cn2th = new decimal(0.1);
                                        if (agentRuleId.HasValue)
                                        {
                                            // With an agent rule, the flat charge and cost default
                                            // to 0.14 and 0.11 and are then replaced according to
                                            // the overseas warehouse. Warehouses in no list keep
                                            // the defaults, and lists that set only the charge
                                            // keep the 0.11 cost.
                                            cn2th = new decimal(0.14);
                                            cn2thCost = (decimal)0.11;
                                            if (transportBox.WarehouseId == 147 || transportBox.WarehouseId == 161 || transportBox.WarehouseId == 153)
                                            {
                                                cn2th = (decimal)0.13;
                                                cn2thCost = (decimal)0.1;  
                                            }
                                            else if(transportBox.WarehouseId == 65 || transportBox.WarehouseId == 56 || transportBox.WarehouseId == 57 || transportBox.WarehouseId == 72 || transportBox.WarehouseId == 76 || transportBox.WarehouseId == 138 || transportBox.WarehouseId == 177 || transportBox.WarehouseId == 171 || transportBox.WarehouseId == 172 || transportBox.WarehouseId == 183 || transportBox.WarehouseId == 201 || transportBox.WarehouseId == 198 || transportBox.WarehouseId == 224 || transportBox.WarehouseId == 244 || transportBox.WarehouseId == 251 || transportBox.WarehouseId == 267 || transportBox.WarehouseId == 306 || transportBox.WarehouseId == 318 || transportBox.WarehouseId == 327) {
                                                cn2th = (decimal)0.16;
                                            }
                                            else if (transportBox.WarehouseId == 84) {
                                                // Example: overseas warehouse 84 records a flat
                                                // charge of 0.18 against the default cost of 0.11.
                                                cn2th = (decimal)0.18;

                                            }
                                            else if (transportBox.WarehouseId == 364 || transportBox.WarehouseId == 181 || transportBox.WarehouseId == 178 || transportBox.WarehouseId==203 || transportBox.WarehouseId==199 || transportBox.WarehouseId ==236)
                                            {
                                               
                                                cn2th = (decimal)0.17;


                                            }
                                            else if (transportBox.WarehouseId == 176 || transportBox.WarehouseId == 195 || transportBox.WarehouseId == 225 || transportBox.WarehouseId == 258) {
                                                cn2th = (decimal)0.15;

                                            }
                                            else if (transportBox.WarehouseId == 169) {
                                                cn2th = (decimal)0.12;
                                                cn2thCost = (decimal)0.1;

                                            }
                                            else if (transportBox.WarehouseId == 141 || transportBox.WarehouseId == 135 || transportBox.WarehouseId == 146 || transportBox.WarehouseId ==160 || transportBox.WarehouseId == 111 || transportBox.WarehouseId == 137 || transportBox.WarehouseId == 166) {
                                                cn2th = (decimal)0.11;
                                                cn2thCost = (decimal)0.1;
                                            } else if (transportBox.WarehouseId == 239) {
                                                cn2th = (decimal)0.14;
                                                cn2thCost = (decimal)0.1;
                                            }
                                        }
                                       
                                    }
                                    else
                                    {
                                        // Before the cutoff date, these two warehouses use a fixed
                                        // per-kg price in place of the rule price.
                                        if (box.StockOutOn < DateTime.Parse("2025-6-19") && 
                                            (transportBox.WarehouseId == 391 || transportBox.WarehouseId == 384))
                                        {
                                            // Example: 2.5 kg at this fixed 0.8 gives 2.0 before
                                            // currency conversion, whatever the band price was.
                                            price.Price = (decimal)0.8;
                                        }
                                        // Example: 3 kg chargeable at a band price of 1.2 gives
                                        // 3.6. The agent cost below uses the same weight with the
                                        // agent band price.
                                        cn2th = boxWeight * price.Price;
                                        if (agentRuleId.HasValue)
                                        {
                                            cn2thCost = boxWeight * price2.Price;



                                        }



                                    }
                                    //20220926添加会员日显示专用，只有首件
                                    if (!string.IsNullOrEmpty(transportBox.VipCode) && boxWeight < new decimal(1.0))
                                    {
                                        // A box with a VIP code under 1 kg is charged its own
                                        // weight as the amount, floored at 0.1. This replaces the
                                        // flat or per-kg charge above but leaves the cost
                                        // unchanged. Example: 0.6 kg charges 0.6.
                                        if (boxWeight < new decimal(0.1))
                                        {
                                            boxWeight = new decimal(0.1);
                                        }

                                        cn2th = boxWeight;
                                    }



                                    // Both amounts are converted before any reduction is taken, so
                                    // the reduction is compared and subtracted in the customer's
                                    // currency.
                                    cn2th = AmountCurrencyConvert.UnitPrice(cn2th, kh.DefaultCurrencyCode);
                                    cn2thCost = AmountCurrencyConvert.UnitPrice(cn2thCost, kh.DefaultCurrencyCode);

                                    // A member-day discount is only recorded for type 1 boxes not
                                    // under special pricing. The discount, rounded to the currency
                                    // as the charge is, is capped at the charge. It overwrites rece
                                    // and then feeds the deduction below.
                                    if (!string.IsNullOrEmpty(stockInOrderNo) && transportBox.CalculateFreightTypeId==1) {
                                        // check turns true when the extension row carries a
                                        // special pricing type, which blocks the member-day
                                        // discount for this box.
                                        var check = false;
                                        if (p1 != null) {
                                            if (p1.SpecialPricingTypeId.HasValue) {
                                                check = true;
                                            }
                                        }

                                        var cmda=db.CustomerMemberDayOrders.FirstOrDefault(x => x.CustomerOrderNo == stockInOrderNo);
                                        if (cmda != null&&!check)
                                        {
                                            // The band is picked by chargeable weight, with
                                            // StartValue exclusive and EndValue inclusive; the
                                            // first match found is used.
                                            var md = db.MemberDayDiscountRules.FirstOrDefault(x => x.RuleType == 1 && x.DiscountType == 1 && x.StartValue < boxWeight &&
                                               x.EndValue >= boxWeight);
                                            if (md != null)
                                            {
                                                // Example: a charge of 10 with Discount 0.8 gives a
                                                // reduction of 2, which is stored on the member-day
                                                // order and used as rece.
                                                rece = AmountCurrencyConvert.UnitPrice(cn2th * (new decimal(1) - md.Discount.Value), kh.DefaultCurrencyCode);
                                                if (cn2th >= rece)
                                                {
                                                    cmda.DiscountAmount = rece;
                                                }
                                                else
                                                {
                                                    cmda.DiscountAmount = cn2th;
                                                }
                                            }
                                            else
                                            {
                                                // With no matching band, the member-day order
                                                // records a zero discount and rece keeps its
                                                // order-tier value.
                                                cmda.DiscountAmount = 0;
                                            }

                                        }

                                    }

                                    // oldCn2th keeps the converted charge before reduction; it is
                                    // stored as OriginalAmount in the discount record.
                                    decimal oldCn2th = cn2th;
                                    decimal oldCn2RePrice = 0;

                                    // The deduction is capped at the charge, so the charge never
                                    // goes negative. The same deducted amount is taken off the
                                    // settlement cost, which floors at 0.
                                    rece = AmountCurrencyConvert.UnitPrice(rece, kh.DefaultCurrencyCode);

                                    //写入满减记录
                                    if (cn2th >= rece)
                                    {
                                        // Example: a charge of 5 with a reduction of 3 leaves 2
                                        // and records 3. A charge of 2 with the same reduction
                                        // becomes 0 and records 2.
                                        oldCn2RePrice = rece;
                                        cn2th = cn2th - rece;
                                    }
                                    else {
                                        oldCn2RePrice = cn2th;
                                        cn2th = 0;
                                    }

                                    if (agentRuleId.HasValue)
                                    {
                                        if (cn2thCost >= oldCn2RePrice)
                                        {
                                            cn2thCost = cn2thCost - oldCn2RePrice;
                                        }
                                        else
                                        {
                                            cn2thCost = 0;
                                        }
                                    }

                                    // The discount record holds the pre-deduction amount and the
                                    // deducted amount. One record per serial number is updated in
                                    // place.
                                    if (oldCn2RePrice>0) {
                                        // The record's remark holds the order-tier or sea-special
                                        // text collected in customerOrderNo.
                                        var p4 = db.StockOutBoxDiscountAmounts.FirstOrDefault(p => p.BoxSerialNo == transportBox.BoxSerialNo);
                                        if (p4 != null)
                                        {
                                            p4.DiscountAmount = oldCn2RePrice;
                                            p4.OriginalAmount = oldCn2th;
                                        }
                                        else {
                                            var b5 = new StockOutBoxDiscountAmount() {
                                                UniqueId = Guid.NewGuid(),
                                                BoxSerialNo = transportBox.BoxSerialNo,
                                                DiscountAmount = oldCn2RePrice,
                                                OriginalAmount=oldCn2th,
                                                CreatedOn = DateTime.Now,
                                                CreatedById=0,
                                                CreatedByName="sys",
                                                Remark=customerOrderNo
                                            };
                                            db.StockOutBoxDiscountAmounts.AddObject(b5);

                                        }


                                    }
                                
                                
                                }
                                else {
                                    // A rebuilt volume is charged a fixed 159 per m³, replacing
                                    // the band, campaign or special price.
                                    if (isPanshen) {
                                        price.Price = new decimal(159);

                                    }
                                    customerOrderNo = "";
                                    // Volume mode charges volume times price. Any order-tier
                                    // reduction is dropped and the remark is cleared.
                                    cn2th = volumn * price.Price;
                                    // The agent cost uses the same volume with the agent band
                                    // price, so the ratio of charge to cost follows the two band
                                    // prices.
                                    if (agentRuleId.HasValue)
                                    {
                                        cn2thCost = volumn * price2.Price;

                                    }
                                    // Volume mode converts both amounts here and takes no
                                    // reduction, so no discount record is written for it.
                                    cn2th = AmountCurrencyConvert.UnitPrice(cn2th, kh.DefaultCurrencyCode);
                                    cn2thCost = AmountCurrencyConvert.UnitPrice(cn2thCost, kh.DefaultCurrencyCode);

                                }
                                // Volume mode stores an empty remark; weight mode stores any
                                // order-tier or sea-special text.
                                transportBox.Remark = customerOrderNo;
                                transportBox.ShouldIncomeCN2THFreightAmount = cn2th;
                                transportBox.ShouldIncomeTH2THFreightAmount = decimal.Zero;
                                // A zero charge still needs payment if freight or cost was already
                                // paid out for this box.
                                if (transportBox.ShouldIncomeCN2THFreightAmount == 0)
                                {
                                    transportBox.IsNeedPayFreight = isStockOut;
                                }
                                else
                                {
                                    transportBox.IsNeedPayFreight = true;
                                }

                                // The stored weight is the chargeable weight after all minimums.
                                // The stored volume is the marked-up, floored, rebuilt or
                                // converted value actually priced.
                                transportBox.AbroadBoxWeight = boxWeight;
                                transportBox.AbroadBoxVolume = volumn;
                                transportBox.QuoteTypeId =modeCountry;

                                // In this branch, settlement rows are written only when an agent
                                // rule exists.
                                if (agentRuleId.HasValue)
                                {
                                    string remark = "";
                                    // psCost stays null in weight mode, so the settlement row's
                                    // FeeAmount is cleared there.
                                    decimal? psCost = null;
                                    
                                    if (modeCountry == 5)
                                    {
                                        
                                        // Delivery cost is 5 per m³. Agent type 1 adds it to the
                                        // customer charge. For other agent types, a local express
                                        // quote is fetched and added instead, and it must be
                                        // positive.
                                        psCost = AmountCurrencyConvert.UnitPrice(volumn * new decimal(5.0), kh.DefaultCurrencyCode);
                                      
                                        if (sepc == "1")
                                        {
                                            // Example, ignoring currency conversion: a charge of
                                            // 100 at 2 m³ gives a psCost of 10. The stored charge
                                            // becomes 110 and the settlement cost 100.
                                            remark = "金边代理，体积报价金边运费报价:" + cn2th.ToString();
                                            transportBox.ShouldIncomeCN2THFreightAmount = cn2th + (psCost ?? 0);
                                            cn2thCost = cn2th;
                                            cn2th = transportBox.ShouldIncomeCN2THFreightAmount.Value;
                                        }
                                        else
                                        {
                                            // Quotes the local leg as one package using the
                                            // chargeable weight. Only the returned amount is used,
                                            // not the out values.
                                            var e2 = new ExpressService();
                                            var items = new List<ExpressPackageItemDomin> {
                                            new ExpressPackageItemDomin { Weight=boxWeight,PackageHeight=transportBox.BoxHeight ?? 0,PackageWidth=transportBox.BoxWidth ?? 0,PackageLength=transportBox.BoxLength ?? 0,PackageCount=1,ItemTypeId=1}
                                            };
                                            decimal costfreight = 0;
                                            decimal retprice = 0;
                                            var isFirst = false;
                                            // This reads the possibly marked-up box dimensions; one
                                            // that the box lacks is quoted as 0.
                                            var ret2 = e2.GetFreightAmount2022(6, transportBox.WarehouseId, items, 1, "CN", out costfreight, out retprice, out isFirst);
                                            if (ret2 <= 0)
                                            {
                                                throw new Exception("未得到报价运费用");
                                            }

                                            var org = cn2th.ToString();
                                            transportBox.ShouldIncomeCN2THFreightAmount = cn2th + ret2;
                                            // Self-pickup agents ("2") keep the rule charge as
                                            // cost and bill the customer the charge plus the local
                                            // quote. Other agents set both charge and cost to that
                                            // same sum.
                                            if (sepc == "2")
                                            {
                                                remark = "代理自提，体积报价，本土报价:" + ret2.ToString() + "运费报价:" + org;
                                                cn2thCost = cn2th;
                                                cn2th = transportBox.ShouldIncomeCN2THFreightAmount.Value;
                                            }
                                            else
                                            {
                                                remark = "代理非自提，体积报价，本土报价:" + ret2.ToString() + "运费报价:" + org;
                                                cn2thCost = cn2th + ret2;
                                                cn2th = cn2thCost;
                                            }

                                        }
                                        


                                    }
                                    // The settlement cost must never exceed the customer charge,
                                    // or the quote is rejected before anything is saved.
                                    if (cn2thCost > cn2th)
                                    {
                                        throw new Exception("签约的报价比报给客户的低，请确认报价情况");
                                    }
                                    // The customer cost recorded here is the final charge,
                                    // including any delivery fee or local quote added above.
                                    var b3 = db.StockOutBoxes2Settlements.FirstOrDefault(p => p.BoxSerialNo == transportBox.BoxSerialNo);
                                    if (b3 != null)
                                    {
                                        b3.CustomerCost = cn2th;
                                        b3.SettlementCost = cn2thCost;
                                        b3.Remark = remark;
                                        b3.FeeAmount = psCost;


                                    }
                                    else
                                    {
                                        var b4 = new StockOutBoxes2Settlements
                                        {
                                            UniqueId = Guid.NewGuid(),
                                            BoxSerialNo = transportBox.BoxSerialNo,
                                            CustomerCost = cn2th,
                                            SettlementCost = cn2thCost,
                                            FeeAmount=psCost,
                                            CreatedOn = DateTime.Now,
                                            Remark = remark

                                        };
                                        db.StockOutBoxes2Settlements.AddObject(b4);
                                    }

                                }

                                // Saves the quote fields together with any settlement, discount,
                                // extension, member-day, unowned-box and box-freight changes.
                                var ret = db.SaveChanges();
                                if (ret > 0)
                                {

                                }
                            }
                            else
                            {
                                throw new Exception("公司客户未得到报价");
                            }

                        }
                        else if (freightTypeId == 3 || freightTypeId == 4 || freightTypeId == 5)
                        {

                            byte? categoryId = 1;
                            if (box.BoxCategoryId != null)
                            {
                                categoryId = box.BoxCategoryId;
                            }

                            decimal sizeWeight = new decimal(0.2);
                            // Any category set just above is overwritten, so air freight always
                            // looks up category 1.
                            categoryId = 1;
                            // Air freight is always looked up by weight (mode 1), with category 1
                            // and a null TypeId.
                            price = GetTransportBoxPrice(db, customerRuleId.Value, freightTypeId, boxWeight, 1, categoryId, null);
                            if (price != null)
                            {
                                if (price.Price <= 0)
                                {
                                    throw new Exception("空运的首重及首重的单价不能为空");
                                }
                                decimal cn2th = 0;
                                decimal cn2thCost = 0;
                                // At the first weight of 0.2 kg or below, the first-weight price
                                // is charged whole. Above it, the charge is weight times price.
                                // The agent cost follows the same rule.
                                if (boxWeight <= sizeWeight)
                                {
                                    // Example with a price of 20: 0.15 kg is charged 20, and 0.5
                                    // kg is charged 0.5 × 20 = 10.
                                    cn2th = price.Price;
                                }
                                else
                                {
                                    cn2th = boxWeight * price.Price;
                                }
                                if (agentRuleId.HasValue)
                                {
                                    
                                   price2 = GetTransportBoxPrice(db, agentRuleId.Value, freightTypeId, boxWeight, 1, categoryId, null);
                                    if (boxWeight <= sizeWeight)
                                    {
                                        cn2thCost = price2.Price;
                                    }
                                    else
                                    {
                                        cn2thCost = boxWeight * price2.Price;
                                    }

                                    // This comparison runs before currency conversion, while the
                                    // agent volume path compares after conversion.
                                    if (cn2thCost > cn2th)
                                    {
                                        throw new Exception("签约的报价比报给客户的低，请确认报价情况");
                                    }

                                }
                                cn2th = AmountCurrencyConvert.UnitPrice(cn2th, kh.DefaultCurrencyCode);
                                cn2thCost = AmountCurrencyConvert.UnitPrice(cn2thCost, kh.DefaultCurrencyCode);

                                // Only the order-tier reduction can apply here, because the
                                // member-day step runs only in the weight and volume path. rece is
                                // compared as set, without its own conversion.
                                decimal oldCN2THCost = cn2th;
                                decimal oldCN2RePrice = 0;

                                //写入满减记录
                                if (cn2th >= rece)
                                {
                                    oldCN2RePrice = rece;
                                    cn2th = cn2th - rece;
                                }
                                else
                                {
                                    oldCN2RePrice = cn2th;
                                    cn2th = 0;
                                }

                                if (agentRuleId.HasValue)
                                {
                                    if (cn2thCost >= oldCN2RePrice)
                                    {
                                        cn2thCost = cn2thCost - oldCN2RePrice;
                                    }
                                    else
                                    {
                                        cn2thCost = 0;
                                    }
                                }

                                if (oldCN2RePrice > 0)
                                {
                                    var p4 = db.StockOutBoxDiscountAmounts.FirstOrDefault(p => p.BoxSerialNo == transportBox.BoxSerialNo);
                                    if (p4 != null)
                                    {
                                        p4.DiscountAmount = oldCN2RePrice;
                                        p4.OriginalAmount = oldCN2THCost;
                                    }
                                    else
                                    {
                                        var b5 = new StockOutBoxDiscountAmount()
                                        {
                                            UniqueId = Guid.NewGuid(),
                                            BoxSerialNo = transportBox.BoxSerialNo,
                                            DiscountAmount = oldCN2RePrice,
                                            OriginalAmount = oldCN2THCost,
                                            CreatedOn = DateTime.Now,
                                            CreatedById = 0,
                                            CreatedByName = "sys",
                                            Remark = customerOrderNo
                                        };
                                        db.StockOutBoxDiscountAmounts.AddObject(b5);

                                    }


                                }

                                // IsNeedPayFreight follows the same rule as the weight and volume
                                // path: a zero charge needs payment only if the box was already
                                // paid out.
                                transportBox.ShouldIncomeCN2THFreightAmount = cn2th;
                                if (transportBox.ShouldIncomeCN2THFreightAmount == 0)
                                {
                                    transportBox.IsNeedPayFreight = isStockOut;
                                }
                                else
                                {
                                    transportBox.IsNeedPayFreight = true;
                                }
                                transportBox.ShouldIncomeTH2THFreightAmount = decimal.Zero;
                                transportBox.AbroadBoxWeight = boxWeight;
                                transportBox.AbroadBoxVolume = volumn;
                                // Air freight is always recorded as weight pricing, and the remark
                                // on the overseas row is left as it was.
                                transportBox.QuoteTypeId = 1;

                                if (agentRuleId.HasValue)
                                {
                                    // Unlike the other paths, only customer and settlement cost
                                    // are updated here; remark and fee amount keep their earlier
                                    // values.
                                    var b3 = db.StockOutBoxes2Settlements.FirstOrDefault(p => p.BoxSerialNo == transportBox.BoxSerialNo);
                                    if (b3 != null)
                                    {
                                        b3.CustomerCost = cn2th;
                                        b3.SettlementCost = cn2thCost;

                                    }
                                    else
                                    {
                                        var b4 = new StockOutBoxes2Settlements
                                        {
                                            UniqueId = Guid.NewGuid(),
                                            BoxSerialNo = transportBox.BoxSerialNo,
                                            CustomerCost = cn2th,
                                            SettlementCost = cn2thCost,
                                            CreatedOn = DateTime.Now,
                                            Remark = ""

                                        };
                                        db.StockOutBoxes2Settlements.AddObject(b4);
                                    }

                                }

                                // Commits the air quote. No consolidated-box repricing or success
                                // log runs from this branch.
                                db.SaveChanges();
                            }
                        }
                    }
                    else
                    {
                        // This is the fixed-table branch for calculation types other than 1, 10,
                        // 20 and 30. customerOrderNo stays empty, so the overseas row's remark is
                        // cleared.
                        var customerOrderNo = string.Empty;

                        decimal unitPrice = 0;
                        decimal unitCost = 0;
                        decimal cn2th = 0;
                        decimal cn2thRePrice = 0;
                        decimal cn2thCost = 0;
                        // feeAmount is set only for volume pricing, and stays null on the
                        // settlement row otherwise.
                        decimal? feeAmount = null;

                        // Boxes created inside this window skip the zero-charge and cost checks. A
                        // zero charge in the window means no payment is needed.
                        var activeStart = DateTime.Parse("2025-05-15");
                        var activeEnd = DateTime.Parse("2025-06-1");
                        bool isActive = false;
                        // The window is tested against the overseas row's creation time; the start
                        // is inclusive and the end exclusive.
                        if (transportBox.CreatedOn >= activeStart && transportBox.CreatedOn < activeEnd)
                        {
                            isActive = true;
                        }

                        // typeId 1 means per-kg pricing and 5 means volume pricing. It is stored
                        // as QuoteTypeId.
                        byte typeId = 1;
                        if (countryCode == "TH")
                        {
                            // For TH and VN, boxes of 1 m³ or more, or 166.7 kg or more, are
                            // priced by volume (type 5). Other boxes are priced per kg with a 1 kg
                            // minimum. Non-company boxes pay more and record the lower rate as
                            // cost.
                            if (volumn >= new decimal(1.0) || boxWeight >= new decimal(166.7))
                            {
                                typeId = 5;
                            }
                            else if (boxWeight < 1)
                            {
                                boxWeight = new decimal(1.0);
                            }
                            if (typeId == 1)
                            {
                                unitPrice = new decimal(1.0);
                                if (!isCompany)
                                {
                                    unitPrice = new decimal(1.2);
                                    unitCost = new decimal(1.0);
                                }
                                // Example: a 3 kg non-company box is charged 3 × 1.2 = 3.6, with a
                                // cost of 3.0.
                                cn2th = boxWeight * unitPrice;
                                if (!isCompany)
                                {
                                    cn2thCost = boxWeight * unitCost;

                                }

                            }
                            else
                            {
                                // Example: 1.5 m³ for a non-company box is charged 1.5 × 144 =
                                // 216.
                                unitPrice = new decimal(129);
                                if (!isCompany)
                                {
                                    unitPrice = new decimal(144);
                                }

                                cn2th = volumn * unitPrice;


                            }
                        }
                        else if (countryCode == "VN")
                        {
                            if (volumn >= new decimal(1.0) || boxWeight >= new decimal(166.7))
                            {
                                typeId = 5;
                            }
                            else if (boxWeight < 1)
                            {
                                boxWeight = new decimal(1.0);
                            }
                            if (typeId == 1)
                            {
                                unitPrice = new decimal(1.0);

                                if (!isCompany)
                                {
                                    unitPrice = new decimal(1.2);
                                    unitCost = new decimal(1.0);
                                }
                                cn2th = boxWeight * unitPrice;
                                if (!isCompany)
                                {
                                    cn2thCost = boxWeight * unitCost;

                                }

                            }
                            else
                            {
                                // VN volume pricing is 75 per m³ for company boxes and 90
                                // otherwise; the cost is later set equal to the charge.
                                unitPrice = new decimal(75);
                                if (!isCompany)
                                {
                                    unitPrice = new decimal(90);
                                }
                                cn2th = volumn * unitPrice;
                            }
                        }
                        else if (countryCode == "KR")
                        {
                            // KR switches to volume pricing at 1 m³ with no weight limit, and JP
                            // at 2 m³. Other countries keep type 1 with a zero charge, which is
                            // rejected outside the campaign window.
                            if (volumn >= new decimal(1.0) )
                            {
                                typeId = 5;
                            }
                            else if (boxWeight < 1)
                            {
                                boxWeight = new decimal(1.0);
                            }
                            if (typeId == 1)
                            {
                                unitPrice = new decimal(1.5);
                                if (!isCompany)
                                {
                                    unitPrice = new decimal(1.8);
                                    unitCost = new decimal(1.5);
                                }
                                cn2th = boxWeight * unitPrice;
                                if (!isCompany)
                                {
                                    cn2thCost = boxWeight * unitCost;

                                }

                            }
                            else
                            {
                                unitPrice = new decimal(288);
                                if (!isCompany)
                                {
                                    unitPrice = new decimal(303);
                                }
                                cn2th = volumn * unitPrice;


                            }
                        }
                        else if (countryCode == "JP")
                        {
                            if (volumn >= new decimal(2.0) )
                            {
                                typeId = 5;
                            }
                            else if (boxWeight < 1)
                            {
                                boxWeight = new decimal(1.0);
                            }
                            if (typeId == 1)
                            {
                                unitPrice = new decimal(4);
                                if (!isCompany)
                                {
                                    unitPrice = new decimal(4.3);
                                    unitCost = new decimal(4.0);
                                }
                                // In JP, weight over 50 kg uses the lower per-kg rate.
                                if (boxWeight > new decimal(50.0))
                                {
                                    // Example: a 60 kg non-company box is charged 60 × 3.8 = 228,
                                    // with a cost of 210.
                                    unitPrice = new decimal(3.5);
                                    if (!isCompany)
                                    {
                                        unitPrice = new decimal(3.8);
                                        unitCost = new decimal(3.5);
                                    }
                                }

                                cn2th = boxWeight * unitPrice;
                                if (!isCompany)
                                {
                                    cn2thCost = boxWeight * unitCost;

                                }
                            }
                            else
                            {
                                unitPrice = new decimal(300);
                                // Category 3 on the source box adds 50 per m³ at both price
                                // levels.
                                if (box.BoxCategoryId == 3)
                                {
                                    unitPrice = new decimal(350);
                                }
                                if (!isCompany)
                                {
                                    unitPrice = new decimal(315);
                                    if (box.BoxCategoryId == 3)
                                    {
                                        unitPrice = new decimal(365);
                                    }
                                }
                                cn2th = volumn * unitPrice;
                            }
                        }
                        cn2th = AmountCurrencyConvert.UnitPrice(cn2th, kh.DefaultCurrencyCode);
                        if (typeId == 1)
                        {
                            cn2thCost = AmountCurrencyConvert.UnitPrice(cn2thCost, kh.DefaultCurrencyCode);
                        }
                        else
                        {
                            // For volume pricing, cost equals the charge, and the 5 per m³
                            // delivery fee is recorded separately.
                            cn2thCost = cn2th;
                            feeAmount = AmountCurrencyConvert.UnitPrice(volumn * new decimal(5.0), kh.DefaultCurrencyCode);
                        }

                        // cn2thRePrice stays 0 in this branch, so no reduction record is written
                        // from here.
                        cn2thRePrice  = AmountCurrencyConvert.UnitPrice(cn2thRePrice, kh.DefaultCurrencyCode);
                        // Outside the window, a zero charge or a charge below cost stops the call
                        // before anything is written.
                        if (!isActive) {
                            if (cn2th == 0)
                            {
                                throw new Exception("箱子报价异常,cn2th=" + cn2th.ToString() + "cn2thcost=" + cn2thCost.ToString());

                            }
                            if (cn2th < cn2thCost)
                            {
                                throw new Exception("客户报价笔代理报价还小,cn2th=" + cn2th.ToString() + "cn2thcost=" + cn2thCost.ToString());
                            }
                        }
                   
                        transportBox.ShouldIncomeCN2THFreightAmount = cn2th;
                        // Inside the window, a zero charge needs no payment. Any other charge, or
                        // any charge outside the window, does.
                        if (isActive && cn2th == new decimal(0.0)) {
                            transportBox.IsNeedPayFreight = false;
                        }

                        else
                        {
                            transportBox.IsNeedPayFreight = true;
                        }
                        
                        transportBox.ShouldIncomeTH2THFreightAmount = decimal.Zero;
                        transportBox.AbroadBoxWeight = boxWeight;
                        transportBox.AbroadBoxVolume = volumn;
                        transportBox.Remark = customerOrderNo;
                        transportBox.QuoteTypeId = typeId;
                        // Only non-company boxes get a settlement row in this branch, matched by
                        // serial number.
                        if (!isCompany)
                        {
                            var b3 = db.StockOutBoxes2Settlements.FirstOrDefault(p => p.BoxSerialNo == transportBox.BoxSerialNo);
                            if (b3 != null)
                            {
                                b3.CustomerCost = cn2th;
                                b3.SettlementCost = cn2thCost;
                                b3.FeeAmount = feeAmount;
                              
                            }
                            else
                            {
                                var b4 = new StockOutBoxes2Settlements
                                {
                                    UniqueId = Guid.NewGuid(),
                                    BoxSerialNo = transportBox.BoxSerialNo,
                                    CustomerCost = cn2th,
                                    SettlementCost = cn2thCost,
                                    CreatedOn = DateTime.Now,
                                    FeeAmount=feeAmount

                                };
                                db.StockOutBoxes2Settlements.AddObject(b4);
                            }
                        }

                        if (cn2thRePrice > 0) {
                            var p4 = db.StockOutBoxDiscountAmounts.FirstOrDefault(p => p.BoxSerialNo == transportBox.BoxSerialNo);
                            if (p4 != null)
                            {
                                p4.DiscountAmount = cn2thRePrice;
                                p4.OriginalAmount = cn2thRePrice;
                            }
                            else
                            {
                                var b5 = new StockOutBoxDiscountAmount()
                                {
                                    UniqueId = Guid.NewGuid(),
                                    BoxSerialNo = transportBox.BoxSerialNo,
                                    DiscountAmount = cn2thRePrice,
                                    OriginalAmount = cn2thRePrice,
                                    CreatedOn = DateTime.Now,
                                    CreatedById = 0,
                                    CreatedByName = "sys",
                                    Remark ="减免活动"
                                };
                                db.StockOutBoxDiscountAmounts.AddObject(b5);

                            }
                        }

                        // Consolidated repricing and the success log run only when the save
                        // changed at least one row.
                        var i = db.SaveChanges();
                        if (i > 0)
                        {
                            // After saving, a non-company box that belongs to a consolidated box
                            // triggers that box's repricing.
                            if (transportBox.CollectUniqueId.HasValue && !isCompany) {
                                var co = db.StockOutCollectBoxes.FirstOrDefault(p => p.UniqueId == transportBox.CollectUniqueId.Value);
                                if (co != null) {
                                    // Runs inside the same try. A failure there goes through the
                                    // catch below and is reported with this box number, after this
                                    // box's changes are already saved.
                                    new CalculateCollectBoxFreightAsync().CalculateCollectBox(co.CollectSerialNo);
                                }
                            }
                         
                            Mellatec.Trace.ServerSide.Instance.Info("箱子号：" + boxNo + "报价成功");
                        }


                    }
                }

            }
            catch (Exception ex)
            {
                // The message joins the box number and the cause's message; the stack trace of the
                // cause is not kept.
                var msg = "箱子号：" + boxNo + "报价异常，原因：" + ex.Message;
                Mellatec.Trace.ServerSide.Instance.Info(msg);
                // Every failure is logged, then thrown again as a plain exception with the box
                // number. Only the message text of the cause is kept.
                throw new Exception(msg);
            }

        }
        /// <summary>
        /// 得到体积浮动倍数
        /// </summary>
        public decimal GetFuDongSize(decimal percent, decimal size, decimal total_size)
        {
            // Grows each edge in proportion to its share of the summed edges, so the longest edge
            // takes most of the markup. Example: percent 0.03, edges 60/40/20 (sum 120) gives
            // 60*(1+0.5*0.03)=60.9 before rounding.
            decimal reslut = size * (1 + size / total_size * percent);
            // Math.Round on decimal uses banker's rounding, so 60.5 rounds to 60 and 61.5 to 62.
            // The check below bumps any value that rounded down.
            var firstHalf = Math.Round(reslut, 0);
            decimal sec = firstHalf;
            // The result is never below the unrounded size, so this acts as a ceiling on whole
            // units. Example: 60.9 rounds to 61 and is kept; 60.4 rounds to 60 and becomes 61.
            if (firstHalf - reslut >= 0m)
            {
                sec = firstHalf;
            }
            else
            {
                // Example from the same box: the 20 edge becomes 20.1, rounds to 20, and is bumped
                // to 21. With a percent of 0 it stays 20, because the rounded value equals the
                // product.
                sec = firstHalf + new decimal(1.0);
            }

            return sec;

        }
        /// <summary>
        /// Finds the single non-deleted price detail for a rule, freight type and calculation mode
        /// whose range holds amount, with StartValue exclusive and EndValue inclusive. A null type
        /// or category matches only rows where that column is null, not any value.
        /// </summary>
        public BoxPrice GetTransportBoxPrice(ErpEntities db, Guid rule_id, byte freight_type_id, decimal amount, byte calculate_mode_id, byte? category_id, byte? type_id)
        {
            var prices = from a in db.Agent2FreightTemplatePriceDetails
                         join b in db.AgentFreightTemplates
                         on a.TemplateId equals b.UniqueId
                         where a.RuleId == rule_id && b.FreightTypeId == freight_type_id && b.FreightCalculateModeId == calculate_mode_id && a.StartValue < amount
                         && a.EndValue >= amount && a.DeletionStateCode == 0
                          && (type_id.HasValue ? a.TypeId == type_id.Value : a.TypeId == null)
                         && (category_id.HasValue ? a.CategoryId == category_id.Value : a.CategoryId == null)


                         select a;
            // The query runs once here, so the count check and the first row come from the same
            // result.
            var priceList = prices.ToList();
            // Exactly one price band must match. If no band matches or several overlap, the lookup
            // throws instead of picking one, so the bands must not overlap or leave gaps for a
            // given rule, type, mode, category and TypeId.
            if (priceList.Count() == 0 || priceList.Count() > 1)
            {
                throw new Exception("未找到或者找到多个运费报价明细");
            }

            var priceBand = priceList.FirstOrDefault();
            // ReAmount carries the band's upper bound, not an amount. modeId echoes the requested
            // calculation mode, and the caller uses it to choose per-weight or per-volume
            // charging.
            return new BoxPrice { Price = priceBand.Price, RePrice = priceBand.RePrice,modeId=calculate_mode_id,ReAmount=priceBand.EndValue };

        }


    }

    }
    

    /// <summary>
    /// Carries one band's result back to CalculateBox. Price is used as a per-kg, per-m³ or
    /// first-weight price depending on the mode and freight type.
    /// </summary>
    public class BoxPrice
{
    /// <summary>
    /// The band's unit price. CalculateBox may overwrite it with campaign, special or fixed prices
    /// before charging.
    /// </summary>
    public decimal Price { get; set; }

    public decimal? RePrice { get; set; }

    /// <summary>
    /// Holds the calculation mode passed to the lookup: 1 selects weight charging and any other
    /// value volume charging.
    /// </summary>
    public decimal modeId { get; set; }

    public decimal? ReAmount { get; set; }
}
