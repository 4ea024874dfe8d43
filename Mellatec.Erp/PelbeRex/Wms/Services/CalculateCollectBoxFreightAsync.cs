/*
 * Quotes, charges and links overseas collect-box freight, working through receive records that are
 * keyed by collect box and target warehouse. CalculateCollectBox quotes a parent collect box and
 * its children, writing SettlementCost, weight and volume onto those records.
 * SyncAbroadReceiveRecordByCNCabinetUniqueId creates or links the records to a new receive record
 * id and then calls CollectPayment. CollectPayment charges only quoted, unpaid records, and
 * afterwards links the balance items it created to the charge on a background task.
 * TransferNoPayment and TransferNoAutoPayment choose records tied to agent warehouses, then merge
 * the per-collect errors and tips into one dictionary keyed by serial number.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Mellatec;
using Mellatec.Basic.Contracts;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Finance.Contracts;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using BasicEtoEnums = Mellatec.Api.Enums.BasicEtoEnums;
using Mellatec.Api.Enums;
using PelbeRex.Wms.Core;
using Trace = Mellatec.Trace;
using WarehouseTypeEnums = Mellatec.Api.Enums.WarehouseType;
using AbroadStockOutCarStatusEnums = Mellatec.Api.Enums.AbroadLoadCarStatus;
using BalanceItemTypeEnums = Mellatec.Api.Enums.BalanceItemTypes;
using WarehouseEnums = Mellatec.Api.Enums.Warehouses;
using DeletionStateCodeEnums = Mellatec.Api.DeletionStateCode;

namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// 计算集包费用
    /// </summary>
    public partial class CalculateCollectBoxFreightAsync
    {
        /// <summary>
        /// The services are resolved once per instance through Kernel. CollectPayment uses all
        /// three: service for the charge, basicService for the fallback exchange rate, and
        /// finService for the itemised balance entries.
        /// </summary>
        IPayService service = Kernel.GetService<IPayService>();
        IBasicService basicService = Kernel.GetService<IBasicService>();
        IFinanceAmountsServices finService = Kernel.GetService<IFinanceAmountsServices>();

        /// <summary>
        /// Used only by TransferNoPayment, to reject transfers whose target warehouse is not an
        /// agent warehouse in another province.
        /// </summary>
        PublicMethod publicMethod = new PublicMethod();

        /// <summary>
        /// 计算集包费用
        /// </summary>
        /// <param name="collectNo"></param>
        public void CalculateCollectBox(string collectNo)
        {

            // Every failure below, including the validation throws, reaches the catch at the end
            // of the method and comes back to the caller wrapped in a plain Exception.
            try
            {
                if (string.IsNullOrEmpty(collectNo))
                {
                    throw new Exception("集包号不能为空");
                }

                using (ErpEntities db = new ErpEntities())
                {
                    // Takes the first box with this serial number and does not check the deletion
                    // state.
                    var collect = db.StockOutCollectBoxes.FirstOrDefault(p => p.CollectSerialNo == collectNo);
                    if (collect == null)
                    {
                        throw new Exception("未找到集包信息");
                    }
                    List<Guid> collectBoxIds = new List<Guid>
                    {
                        collect.UniqueId
                    };
                    // 子集包
                    if (collect.ParentId != null)
                    {
                        // Both branches throw, so a child serial can never be quoted on its own.
                        // Its freight is only quoted when the parent's serial is passed in.
                        var zbModel = db.StockOutCollectBoxes.FirstOrDefault(p => p.UniqueId == collect.ParentId);
                        if (zbModel == null)
                        {
                            throw new Exception("该子包未找到主包信息，请联系IT处理");
                        }
                        throw new Exception("子包不能单独确认，请使用主包，主包号：" + zbModel.CollectSerialNo);
                    }

                    // The parent id stays first in collectBoxIds and deleted children are left
                    // out. With no children, only the parent is quoted.
                    var childCollectList = db.StockOutCollectBoxes.Where(p => p.ParentId == collect.UniqueId && p.DeletionStateCode == 0).ToList();
                    if (childCollectList.Count() > 0)
                    {
                        foreach (var item in childCollectList)
                        {
                            collectBoxIds.Add(item.UniqueId);
                        }
                    }

                    /// 相同集包下存在需报价集包，全部报价，没报价的不报价
                    foreach (var coId in collectBoxIds)
                    {
                        // Groups by source warehouse the boxes that have no TargetWarehouseId.
                        // Only the group keys are used in this method, because weight and volume
                        // are added up again from boxList. The query does not filter on deletion
                        // state, so a group made only of deleted boxes gives an empty boxList and
                        // is skipped at the count check.
                        var box2warehouseWeight = db.StockOutBoxes.Where(a => a.TargetWarehouseId == null && a.CollectUniqueId == coId)
                           .GroupBy(a => new { a.WarehouseId, a.CollectUniqueId })
                           .Select(g => new
                           {
                               WarehouseId = g.Key.WarehouseId,
                               CollectUniqueId = g.Key.CollectUniqueId,
                               BoxWeight = g.Sum(a => a.AbroadBoxWeight != null ? a.AbroadBoxWeight.Value : 0),
                               BoxVolume = g.Sum(a => a.AbroadBoxVolume != null ? a.AbroadBoxVolume.Value : 0)
                           })
                            .ToList();
                        foreach (var co2wa in box2warehouseWeight)
                        {

                            // Reloads the live boxes for one collect and warehouse pair. Each
                            // box's price is added into payment below.
                            var boxList = db.StockOutBoxes.Where(p => p.CollectUniqueId == co2wa.CollectUniqueId && p.DeletionStateCode == 0 && p.WarehouseId == co2wa.WarehouseId).ToList();
                            decimal payment = 0;
                            decimal totalWeight = 0;
                            decimal totalVolume = 0;
                            // Set to false as soon as any box lacks a price. The loop then stops
                            // early and no record is written for this group.
                            bool isExistsPayment = true;
                            if (boxList.Count() > 0)
                            {

                                foreach (var b in boxList)
                                {
                                    // Uses the VipCode of the collect box that was passed in, so
                                    // child collects are priced the same way as their parent: a
                                    // VIP parent reads each box's own amount, and any other parent
                                    // reads the per-box settlement row.
                                    if (!string.IsNullOrEmpty(collect.VipCode))
                                    {
                                        //vip扣客户
                                        if (!b.ShouldIncomeCN2THFreightAmount.HasValue)
                                        {
                                            isExistsPayment = false;
                                            break;
                                        }
                                        // Example: two boxes with amounts 10 and 15, weights 2.5
                                        // and null, give payment 25 and totalWeight 2.5.
                                        payment += b.ShouldIncomeCN2THFreightAmount.Value;
                                    }
                                    else
                                    {
                                        //结算计算，代理扣客户，集包维度
                                        var box2Settlement = db.StockOutBoxes2Settlements.FirstOrDefault(p => p.BoxSerialNo == b.BoxSerialNo);
                                        // Boxes are matched to settlement rows by BoxSerialNo. The
                                        // first match is used, so a duplicate row is ignored.
                                        if (box2Settlement == null)
                                        {

                                            isExistsPayment = false;
                                            break;
                                        }
                                        payment += box2Settlement.SettlementCost;
                                    }
                                    // A missing abroad measure counts as 0, the same as in the
                                    // grouping query.
                                    totalWeight += b.AbroadBoxWeight.GetValueOrDefault();
                                    totalVolume += b.AbroadBoxVolume.GetValueOrDefault();
                                }
                                // This throw also ends all remaining groups and child collects.
                                // Groups handled earlier were already saved by their own
                                // SaveChanges, so a partial quote can stay in the database.
                                if (!isExistsPayment)
                                {
                                    throw new Exception("跳出当前集包的报价,当前集包直营集包or 代理集包未报价，集包号：" + collectNo);
                                }
                                #region 更新海外收货表

                                // A receive record is unique per collect and warehouse. The
                                // group's source WarehouseId is what gets stored as
                                // TargetWarehouseId.
                                var receive = db.StockOutCollect2ReceiveRecords.FirstOrDefault(p => p.CollectUniqueId == co2wa.CollectUniqueId && p.TargetWarehouseId == co2wa.WarehouseId);
                                if (receive != null)
                                {
                                    //更新
                                    if (receive.PayFreightOn != null)
                                    {
                                        // Once a record is paid, its quote is frozen, so a repeat
                                        // quote fails here and leaves the amount that was charged
                                        // in place.
                                        throw new Exception("该集包已经付款，请勿重新报价");
                                    }
                                    // A re-quote overwrites only the settlement fields. Weight and
                                    // Voulme keep the values set when the record was created.
                                    receive.SettlementCost = payment;
                                    receive.SettlementWeight = totalWeight;
                                    receive.SettlementVolume = totalVolume;
                                }
                                else
                                {
                                    //添加
                                    StockOutCollect2ReceiveRecords r = new StockOutCollect2ReceiveRecords();
                                    r.UniqueId = Guid.NewGuid();
                                    r.CTWOrderNo = collect.CTWOrderNo;
                                    // The group key came from boxes filtered on CollectUniqueId ==
                                    // coId, so it is never null here.
                                    r.CollectUniqueId = co2wa.CollectUniqueId.Value;
                                    r.SettlementCost = payment;
                                    r.SettlementWeight = totalWeight;
                                    r.SettlementVolume = totalVolume;
                                    r.Weight = totalWeight;
                                    r.Voulme = totalVolume;
                                    r.TargetWarehouseId = co2wa.WarehouseId;
                                    db.StockOutCollect2ReceiveRecords.AddObject(r);
                                }
                                // Saves each group on its own. If SaveChanges reports no changed
                                // rows, nothing is logged and no error is raised.
                                if (db.SaveChanges() > 0)
                                {
                                    Trace.ServerSide.Instance.Info("集包号：" + collectNo + "报价成功");
                                }
                                #endregion
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception type is turned into a plain Exception carrying only the message,
                // so callers cannot tell a MellatecException apart from other failures and the
                // inner stack trace is lost.
                var msg = $"集包号：{collectNo}报价异常，原因：{ex.Message}";

                Trace.ServerSide.Instance.Info(msg);

                throw new Exception(msg);
            }
        }




        /// <summary>
        /// 检查集包是否已经中转签收
        /// </summary>
        /// <param name="MappingCollectUniqueId"></param>
        public void CheckTransferSignRecord(ErpEntities db, string orderNo, Guid MappingCollectUniqueId, CardType carType, int targetWarehouseId)
        {
            // Rejects an empty id first, so the lookup never runs for Guid.Empty.
            if (MappingCollectUniqueId == Guid.Empty)
            {
                throw new MellatecException("未找到集包信息");
            }
            // A match needs a sign record that is not deleted and has the same collect, target
            // warehouse and car type. Finding one means the transfer was already signed, so the
            // method throws; otherwise it returns without a value.
            var collecttarget = db.TransferSignRecords.FirstOrDefault(p => p.DeletionStateCode == false && p.MappingCollectUniqueId == MappingCollectUniqueId
            && p.TargetWarehouseId == targetWarehouseId
            && p.CarTypeEnumValue == (byte)carType
            );
            if (collecttarget != null)
            {
                throw new MellatecException($"【{orderNo}】对应的中转签收【{carType.ToString()}】记录的集包信息【{MappingCollectUniqueId}】已存在，请勿重复操作");
            }
        }

        /// <summary>
        ///  根据集包唯一id检查是否已经签收过
        /// </summary>
        /// <param name="db"></param>
        /// <param name="MappingCollectUniqueId"></param>
        /// <param name="carType"></param>
        /// <param name="targetWarehouseId"></param>
        /// <param name="transferSignRecord"></param>
        /// <returns></returns>
        public bool CheckTransferSignRecordByCollectUniqueId(ErpEntities db, Guid MappingCollectUniqueId, CardType carType, int targetWarehouseId, long signStorageId, out TransferSignRecord transferSignRecord)
        {
            // The out value is set before the early return, so callers always see null when the
            // result is false.
            transferSignRecord = null;
            if (MappingCollectUniqueId == Guid.Empty)
            {
                return false;
            }
            // Works like CheckTransferSignRecord but also matches SignStorageId, and returns the
            // matching record instead of throwing.
            transferSignRecord = db.TransferSignRecords.FirstOrDefault(p => p.DeletionStateCode == false && p.MappingCollectUniqueId == MappingCollectUniqueId
                && p.TargetWarehouseId == targetWarehouseId
                && p.CarTypeEnumValue == (byte)carType
                && p.SignStorageId == signStorageId
                );
            return transferSignRecord != null;
        }

        /// <summary>
        /// 根据集包唯一id检查
        /// </summary>
        /// <param name="db"></param>
        /// <param name="MappingCollectUniqueId"></param>
        /// <param name="carType"></param>
        /// <param name="targetWarehouseId"></param>
        /// <returns></returns>
        public bool CheckTransferSignRecordByBusinessUniqueId(ErpEntities db, Guid BusinessUniqueId, CardType carType, int targetWarehouseId)
        {
            // Has no empty-id guard, so Guid.Empty is queried like any other BusinessUniqueId.
            return db.TransferSignRecords.FirstOrDefault(p => p.DeletionStateCode == false && p.BusinessUniqueId == BusinessUniqueId
                && p.TargetWarehouseId == targetWarehouseId
                && p.CarTypeEnumValue == (byte)carType
                ) is not null;
        }

        /// <summary>
        /// 获取应扣费客户信息
        /// </summary>
        /// <param name="vipCode"></param>
        /// <param name="TargetWarehouseId"></param>
        /// <returns></returns>
        public Customer OtherProvincePackageCollectionGetPaymentCustomer(string vipCode, int TargetWarehouseId)
        {
            //1、vip取code
            //2、代理取camet人
            Customer entity = null;
            // The order of lookups depends on the path. A VIP code goes straight to its linked
            // customer. Otherwise the warehouse leads to an organisation, then to an agent id,
            // then to that agent's settlement customer. Every lookup that misses throws a plain
            // Exception, which CollectPayment records as an error rather than a tip.
            using (ErpEntities db = new ErpEntities())
            {
                if (!string.IsNullOrEmpty(vipCode))
                {
                    // Only the first mapping for the VIP code is used.
                    var vipUser = db.VVipUser2Customers.FirstOrDefault(p => p.VVipCode == vipCode);
                    if (vipUser == null)
                    {
                        throw new Exception("未找到vip客户");
                    }
                    entity = db.Customers.FirstOrDefault(p => p.CustomerId == vipUser.CustomerId);
                    if (entity == null)
                    {
                        throw new Exception("未找到客户id信息" + vipUser.CustomerId);
                    }
                }
                else
                {
                    Guid? agentId = null;
                    using (PassportEntities db2 = new PassportEntities())
                    {
                        /// 同一个仓 只存在一个代理仓，不存在一个仓多个代理的情况
                        Organization2Warehouses agentWare = db2.Organization2Warehouses.FirstOrDefault(p => p.WarehouseId == TargetWarehouseId);
                        // Relies on each warehouse having at most one agent organisation, so the
                        // first mapping is taken.
                        if (agentWare == null)
                        {
                            throw new Exception("杂拆包，请勿扫描发货");
                        }
                        Organization org = db2.Organizations.FirstOrDefault(p => p.OrganizationId == agentWare.OrganizationId);
                        if (org == null)
                        {
                            throw new Exception("未找到代理信息");
                        }
                        agentId = org.UniqueId;
                        // For organisations of this type, the settlement customer is looked up by
                        // the parent organisation instead of the organisation itself.
                        if (org.Type == 15)
                        {
                            agentId = org.ParentUniqueId;
                        }
                    }
                    // The settlement customer is found by agent id, using the first match.
                    Agents2SettlementCustomer customerAgent = db.Agents2SettlementCustomer.FirstOrDefault(p => p.AgentId == agentId.Value);
                    if (customerAgent == null)
                    {
                        throw new Exception("未找到代理的结算客户信息");
                    }
                    entity = db.Customers.FirstOrDefault(p => p.CustomerId == customerAgent.CustomerId);
                    if (entity == null)
                    {
                        throw new Exception("未找到客户id信息" + customerAgent.CustomerId);
                    }
                }

            }
            return entity;
        }
        /// <summary>
        /// 按中转单费用付款，不能拆分集包付款
        /// </summary>
        /// <returns></returns>
        [Obsolete("当前逻辑是按中转单整单一起扣费，目前未使用此逻辑", true)]
        public Task TransferNoAutoPayment_250704(out ConcurrentDictionary<string, string> errorTransferNoList)
        {
            // The attribute marks the method obsolete as an error, so no call to it builds. The
            // body is left only for reference.
            errorTransferNoList = new ConcurrentDictionary<string, string>();
            List<string> transferNos = new List<string>();
            DateTime currentTime = DateTime.Now;
            // Only card records created in the last month are considered, for example from the
            // same day of the previous month up to now.
            DateTime fromDate = currentTime.AddMonths(-1);
            using (ErpEntities db = new ErpEntities())
            {
                // Picks card records of type 5 that have not been paid.
                var abroadStockOutCardRecordList = db.AbroadStockOutCardRecords.Where(m => m.CardTypeId == 5 && m.PayFreightOn == null && m.CreatedOn >= fromDate).ToList();
                if (abroadStockOutCardRecordList.Count() == 0)
                {
                    return Task.CompletedTask;
                }
                List<int> agemtWarehouseIds = new List<int>();
                using (PassportEntities db2 = new PassportEntities())
                {
                    List<int?> targetWarehouseId = abroadStockOutCardRecordList.Select(m => m.TargetWarehouseId).Distinct().ToList();
                    // Keeps only target warehouses that are not deleted and are of one of the two
                    // agent warehouse types.
                    agemtWarehouseIds = db2.Warehouses.Where(m => targetWarehouseId.Contains(m.WarehouseId) && m.DeletionStateCode == 0 && (m.WarehouseTypeId == (byte)WarehouseTypeEnums.ShippingAgentOffice || m.WarehouseTypeId == (byte)WarehouseTypeEnums.VDAgentWarehouse)).Select(m => m.WarehouseId).ToList();
                }
                // A null target warehouse turns into 0 here and is dropped unless 0 is in the
                // agent list.
                transferNos = abroadStockOutCardRecordList.Where(m => agemtWarehouseIds.Contains(m.TargetWarehouseId.GetValueOrDefault())).Select(m => m.SerialNo).ToList();
            }
            // The dictionary created above is replaced by the one TransferNoPayment returns.
            TransferNoPayment(transferNos, out errorTransferNoList);
            return Task.CompletedTask;
        }

        /// <summary>
        /// 批量修正所有未扣费的集包
        /// </summary>
        /// <returns></returns>
        public Task TransferNoAutoPayment(out ConcurrentDictionary<string, string> errorCollectNoList)
        {
            // Replaced by the error dictionary that CollectPayment returns below, so this instance
            // is only returned when there is nothing to charge.
            errorCollectNoList = new ConcurrentDictionary<string, string>();
            List<StockOutCollect2ReceiveRecords> infoList = new List<StockOutCollect2ReceiveRecords>();
            using (ErpEntities db = new ErpEntities())
            {
                // Selects records that were linked by a receive sync (RecordId set), have been
                // quoted (SettlementCost set) and are still unpaid. Records quoted before they
                // were linked, or linked before they were quoted, are picked up here once both are
                // done.
                var list = db.StockOutCollect2ReceiveRecords.Where(m => m.RecordId != null && m.PayFreightOn == null && m.SettlementCost != null).ToList();
                if (list.Count() == 0)
                {
                    return Task.CompletedTask;
                }
                List<int> agemtWarehouseIds = new List<int>();
                using (PassportEntities db2 = new PassportEntities())
                {
                    List<int?> targetWarehouseId = list.Select(m => m.TargetWarehouseId).Distinct().ToList();
                    // Limits the list to target warehouses that are not deleted and are of an
                    // agent warehouse type, the same rule the obsolete variant uses.
                    agemtWarehouseIds = db2.Warehouses.Where(m => targetWarehouseId.Contains(m.WarehouseId) && m.DeletionStateCode == 0 && (m.WarehouseTypeId == (byte)WarehouseTypeEnums.ShippingAgentOffice || m.WarehouseTypeId == (byte)WarehouseTypeEnums.VDAgentWarehouse)).Select(m => m.WarehouseId).ToList();
                }
                infoList = list.Where(m => agemtWarehouseIds.Contains(m.TargetWarehouseId.GetValueOrDefault())).ToList();
            }
            if (infoList.Count > 0)
            {
                // CollectPayment does all its work before it returns a completed task, so both
                // dictionaries are filled by the time the next line runs.
                CollectPayment(infoList, out errorCollectNoList, out var tipItems).ConfigureAwait(false);
                foreach (var item in tipItems)
                {
                    // Tips are merged into the error dictionary, so callers get one map of collect
                    // serial to message. TryAdd keeps the first message when a serial appears
                    // twice.
                    errorCollectNoList.TryAdd(item.Key, item.Value);
                }
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// 中转单扣费
        /// </summary>
        /// <param name="param"></param>
        /// <exception cref="MellatecException"></exception>
        public Task TransferNoPayment(List<string> param, out ConcurrentDictionary<string, string> errorTransferNoList)
        {
            errorTransferNoList = new ConcurrentDictionary<string, string>();
            // A null or empty list returns an empty dictionary, with nothing logged.
            if (param == null || param.Count == 0)
            {
                return Task.CompletedTask;
            }

            IReadOnlyList<AbroadStockOutCardRecord> mainList = null;
            using (ErpEntities db = new ErpEntities())
            {
                // The serials are matched by a database query, and the matching records are
                // processed oldest first.
                mainList = db.AbroadStockOutCardRecords.Where(m => param.Contains(m.SerialNo)).OrderBy(m => m.CreatedOn).ToList();

                if (mainList == null || (mainList != null && mainList.Count == 0))
                {
                    var msg = "系统无法找到中转单记录，操作已中止";
                    // When no transfer matches, one entry is added, keyed by all requested serials
                    // joined with commas, for example "A1,A2".
                    errorTransferNoList.TryAdd(string.Join(",", param), msg);
                    Trace.ServerSide.Instance.Info("【" + string.Join(",", param) + "】，" + msg);
                    return Task.CompletedTask;
                }
            }
            DateTime currentTime = DateTime.Now;
            foreach (var main in mainList)
            {
                try
                {
                    #region 验证扣费

                    // Paid transfers and transfers to warehouses that are not agent warehouses are
                    // reported as MellatecException, which is logged at Info level rather than
                    // Fatal.
                    if (main.PayFreightOn != null)
                    {
                        throw new MellatecException("当前记录已扣费，不需要重复操作");
                    }

                    // A null TargetWarehouseId makes .Value throw. That lands in the general
                    // catch, so the transfer is logged as Fatal and processing moves on.
                    if (!publicMethod.IsOtherAgentWarehouse(main.TargetWarehouseId.Value))
                    {
                        throw new MellatecException("目标仓非外省代理不需要扣费");
                    }

                    #endregion

                    // Charges every receive record returned for this transfer and its target
                    // warehouse. The per-collect outcomes are then copied into the transfer-level
                    // dictionary.
                    CollectPayment(GetReceiveDetails(main.UniqueId, main.TargetWarehouseId), out var errorItems, out var tipItems);

                    foreach (var item in errorItems)
                    {
                        errorTransferNoList.TryAdd(item.Key, item.Value);
                    }

                    foreach (var item in tipItems)
                    {
                        errorTransferNoList.TryAdd(item.Key, item.Value);
                    }
                    //全部扣费了 更新付款状态，不需要丢入异步
                    if (errorItems.Count == 0)
                    {
                        // Only real errors stop the transfer from being marked paid. Tips such as
                        // "already paid" or "nothing to charge" do not, and an empty detail list
                        // also marks the transfer paid.
                        using (var db = new ErpEntities())
                        {
                            // The transfer is reloaded in a new context because mainList was read
                            // from a context that has already been disposed.
                            AbroadStockOutCardRecord mainModel = db.AbroadStockOutCardRecords.FirstOrDefault(m => m.UniqueId == main.UniqueId)
                                ?? throw new MellatecException("中转单记录未找到【" + main.SerialNo + "】");


                            mainModel.PayFreightOn = currentTime;
                            // The paying user's id is written to PrintById, and the name to
                            // PayFreightByName.
                            mainModel.PrintById = MellatecContext.Current.User.UserId;
                            mainModel.PayFreightByName = MellatecContext.Current.User.NativeName;
                            // Status changes only from SignReceived to Completed. Any other status
                            // is left as it is.
                            if (mainModel.StatuId == (int)AbroadStockOutCarStatusEnums.SignReceived)
                            {
                                mainModel.StatuId = (byte)AbroadStockOutCarStatusEnums.Completed;
                            }
                            // If no row changed, this counts as a failure for the transfer and is
                            // reported under its serial.
                            if (db.SaveChanges() <= 0)
                            {
                                throw new MellatecException("中转单【" + main.SerialNo + "】更新付款状态失败");
                            }
                            Trace.ServerSide.Instance.Info("中转单【" + main.SerialNo + "】更新付款状态成功,所有集包已全部扣费成功");
                        }
                    }
                }
                catch (MellatecException ex)
                {
                    // Keys in this dictionary mix transfer serials from here with collect serials
                    // copied from CollectPayment.
                    errorTransferNoList.TryAdd(main.SerialNo, ex.Message);
                    Trace.ServerSide.Instance.Info("中转单【" + main.SerialNo + "】扣费返回提示：【" + ex.Message + "】");
                }
                catch (Exception ex)
                {
                    errorTransferNoList.TryAdd(main.SerialNo, ex.Message);
                    Trace.ServerSide.Instance.Fatal("中转单【" + main.SerialNo + "】扣费返回提示：【" + ex.Message + "】", ex);
                }
            }
            return Task.CompletedTask;
        }




        /// <summary>
        /// 集包所属代理客户扣费
        /// </summary>
        /// <param name="param"></param>
        /// <exception cref="MellatecException"></exception>
        public Task CollectPayment(IReadOnlyList<StockOutCollect2ReceiveRecords> param, out ConcurrentDictionary<string, string> errorCollectNoList, out ConcurrentDictionary<string, string> tipCollectNoList)
        {
            // All records in one call share a single timestamp for balance items, payment detail
            // and paid fields.
            DateTime currentTime = DateTime.Now;
            errorCollectNoList = new ConcurrentDictionary<string, string>();
            tipCollectNoList = new ConcurrentDictionary<string, string>();
            foreach (var item in param)
            {
                // Until the collect box is found, errors are keyed by the record's CollectUniqueId
                // as text; after that they use the collect serial.
                string collectNo = item.CollectUniqueId.ToString();
                // Despite the name, this holds the ids of the balance item details created below,
                // which the background task then links to the charge.
                List<Guid> boxList = new List<Guid>();
                // Starts as a non-null placeholder, so the background task can read SerialNo even
                // though it only runs after PayInterFreight has replaced it.
                BalanceDetail detail = new BalanceDetail();
                try
                {
                    using (ErpEntities db = new ErpEntities())
                    {
                        var collectInfo = db.StockOutCollectBoxes.FirstOrDefault(p => p.UniqueId == item.CollectUniqueId);
                        if (collectInfo == null)
                        {
                            throw new Exception($"集包未找到【{item.CollectUniqueId}");
                        }
                        collectNo = collectInfo.CollectSerialNo;

                        // An unquoted record counts as an error, while an already-paid record
                        // counts as a tip. This difference decides whether TransferNoPayment can
                        // still mark the transfer paid.
                        if (item.SettlementCost == null)
                        {
                            throw new Exception($"集包未报价【{collectNo}】");
                        }
                        if (item.PayFreightOn != null)
                        {
                            throw new MellatecException($"集包已付款【{collectNo}】");
                        }
                        // Null becomes empty so that
                        // OtherProvincePackageCollectionGetPaymentCustomer takes the agent path
                        // for non-VIP collects.
                        string vipCode = collectInfo.VipCode ?? string.Empty;

                        #region 计算应扣总费用

                        decimal totalFreightAmount = 0;

                        //额外费用
                        if (item.SettlementCost.Value > 0)
                        {
                            // Each positive amount becomes a USD balance item tied to the collect
                            // box, dated with the shared timestamp.
                            boxList.Add(finService.CreateBalanceItemDetail(db, 0, item.SettlementCost.Value, null, (byte)BalanceItemTypeEnums.OverseasCollectionBoxFreight, "USD", collectInfo.UniqueId, currentTime));
                        }

                        // The fee breakdown comes from the second result set of the stored
                        // procedure, and only its first row is read.
                        var dataset = DB.GetDataSet((DB.DataBase)6, "dbo.GetStockOutCollectFreightDetailList_NEW", new SqlParameter("@UniqueId", item.UniqueId));
                        if (dataset.Tables[1].Rows.Count > 0)
                        {
                            var tabl = dataset.Tables[1];
                            // 箱成本
                            if (decimal.TryParse(tabl.Rows[0]["BoxCost"].ToString(), out decimal BoxCost))
                            {
                                // When parsing fails, TryParse leaves the value at 0, so a missing
                                // or non-numeric column adds nothing to the total or the items.
                                if (BoxCost > 0)
                                {
                                    boxList.Add(finService.CreateBalanceItemDetail(db, 0, BoxCost, null, (byte)BalanceItemTypeEnums.BoxCost, "USD", collectInfo.UniqueId, currentTime));
                                }
                            }
                            //箱运费
                            if (decimal.TryParse(tabl.Rows[0]["BoxFreight"].ToString(), out decimal BoxFreight))
                            {
                                if (BoxFreight > 0)
                                {
                                    // The BoxFreight column is booked as the collection service
                                    // charge item type, while the BoxGoodPayment column below is
                                    // booked as the BoxFreight item type.
                                    boxList.Add(finService.CreateBalanceItemDetail(db, 0, BoxFreight, null, (byte)BalanceItemTypeEnums.PackageCollectionServiceCharge, "USD", collectInfo.UniqueId, currentTime));
                                }
                            }
                            //箱费
                            if (decimal.TryParse(tabl.Rows[0]["BoxGoodPayment"].ToString(), out decimal BoxGoodPayment))
                            {
                                if (BoxGoodPayment > 0)
                                {
                                    boxList.Add(finService.CreateBalanceItemDetail(db, 0, BoxGoodPayment, null, (byte)BalanceItemTypeEnums.BoxFreight, "USD", collectInfo.UniqueId, currentTime));
                                }
                            }
                            //国内卸货费
                            if (decimal.TryParse(tabl.Rows[0]["CNForkliftFee"].ToString(), out decimal CNForkliftFee))
                            {
                                if (CNForkliftFee > 0)
                                {
                                    // These two fees use the raw item type values 30 and 31
                                    // instead of enum members.
                                    boxList.Add(finService.CreateBalanceItemDetail(db, 0, CNForkliftFee, null, 30, "USD", collectInfo.UniqueId, currentTime));
                                }
                            }
                            //代理仓卸货费
                            if (decimal.TryParse(tabl.Rows[0]["KHForkliftFee"].ToString(), out decimal KHForkliftFee))
                            {
                                if (KHForkliftFee > 0)
                                {
                                    boxList.Add(finService.CreateBalanceItemDetail(db, 0, KHForkliftFee, null, 31, "USD", collectInfo.UniqueId, currentTime));
                                }
                            }
                            // Negative values are not booked as items but are still added into the
                            // total. Example: BoxCost 3, BoxFreight 2, BoxGoodPayment -1, and both
                            // forklift fees not parseable, gives 4.
                            totalFreightAmount = BoxCost + BoxFreight + BoxGoodPayment + CNForkliftFee + KHForkliftFee;
                        }
                        //费用汇总
                        if ((totalFreightAmount + item.SettlementCost.Value) <= 0)
                        {
                            // The check uses the extra amount plus the quote. For example, a
                            // SettlementCost of 0 with a total of 0 skips the record as a tip,
                            // with no charge and no paid timestamp.
                            throw new MellatecException($"当前记录应扣总费用小于等于0，不需要扣费");
                        }

                        #endregion 计算应扣总费用

                        // A record with no target warehouse is passed as warehouse 0.
                        var customer = OtherProvincePackageCollectionGetPaymentCustomer(vipCode, collectInfo.TargetWarehouseId.GetValueOrDefault());

                        // The customer's own settlement rate wins, and the exchange-rate lookup is
                        // only the fallback. If both are null, payDiscount.Value throws and the
                        // record is listed as an error.
                        decimal? payDiscount = customer.SettlementRate
                        ?? basicService.GetExchangeRate(customerId: customer.CustomerId, website_id: customer.FrontWebsiteId)?.CustomerRate;
                        try
                        {
                            //扣费,集包费用全部转移代理仓客户扣费
                            detail = service.PayInterFreight(db, customer.FrontWebsiteId, customer.CustomerId, customer.CustomerCode, customer.CustomerName,
             item.SettlementCost.Value, 0, 0, totalFreightAmount, customer.DefaultCurrencyCode, payDiscount.Value, null, null, "CN",
            MellatecContext.Current.User.UserId, MellatecContext.Current.User.NativeName);
                        }
                        catch (Exception exf)
                        {
                            // Only the message is kept, so the inner exception and its stack trace
                            // are dropped. The rethrow is a plain Exception, so a MellatecException
                            // raised by the pay service lands in the error list instead of the tip
                            // list.
                            throw new Exception(exf.Message);
                        }
                        // The payment mode and creation time on the returned detail are set here,
                        // and the SaveChanges below then persists them.
                        detail.PaymentModeId = 15;
                        detail.CreatedOn = currentTime;

                        // The record is reloaded in this context because the item was loaded in
                        // another one, and changes to it would not be tracked here.
                        var stockOutCollect2ReceiveRecords = db.StockOutCollect2ReceiveRecords
                    .FirstOrDefault(m => m.UniqueId == item.UniqueId);

                        if (stockOutCollect2ReceiveRecords == null)
                        {
                            throw new Exception($"海外收货明细未找到集包【{collectNo}】");
                        }

                        stockOutCollect2ReceiveRecords.PayFreightOn = currentTime;
                        stockOutCollect2ReceiveRecords.PayFreightByName = MellatecContext.Current.User.NativeName;
                        stockOutCollect2ReceiveRecords.PayFreightById = MellatecContext.Current.User.UserId;

                        // The paid fields and the payment detail changes are saved together. If no
                        // row changes, the record is listed as an error even though the pay
                        // service call has already run.
                        if (db.SaveChanges() <= 0)
                        {
                            throw new Exception("集包扣费失败");
                        }

                        // The success message goes into the tip list, so tips hold both successes
                        // and expected skips.
                        tipCollectNoList.TryAdd(collectNo, "集包扣费成功");
                        Trace.ServerSide.Instance.Info("【" + collectNo + "】集包扣费成功");

                        //更新新版财务 根据boxList
                    }
                    // Reached only when the charge was saved without an exception, so balance
                    // items are linked only for collects that were actually charged.
                    if (boxList.Count() > 0)
                        {
                        // The task is started and never awaited, so this method can return before
                        // the linking finishes. The captured detail, boxList and collectNo are
                        // declared inside the loop, so each task sees its own values.
                        Task.Run(() =>
                        {
                            // 新流水记录逻辑
                            try
                            {
                                using (var db = new ErpEntities())
                                {
                                    /// 对应上账户表id
                                    var balance = db.BalanceDetails.FirstOrDefault(p => p.SerialNo == detail.SerialNo);
                                    foreach (var id in boxList)
                                    {
                                        var t = db.BalanceItemDetails.FirstOrDefault(p => p.BalanceItemId == id);
                                        if (t != null)
                                        {
                                            // Items not found in the new context are skipped, and
                                            // the others point their BalanceId at the balance
                                            // row's ChargeId.
                                            t.BalanceId = balance.ChargeId;
                                        }
                                    }
                                    db.SaveChanges();
                                }
                            }
                            catch (Exception exf)
                            {
                                /// 失败 继续执行流程
                                Trace.ServerSide.Instance.Fatal("后台财务扣费【" + collectNo + "】集包费用成功，但纳入新版财务出错", exf);
                            }
                        }).ConfigureAwait(false);
                    }
                   
                }
                catch (MellatecException exy)
                {
                    // MellatecException marks an expected skip, such as already paid or nothing to
                    // charge. It goes to the tip list, so TransferNoPayment can still mark the
                    // transfer as paid.
                    tipCollectNoList.TryAdd(collectNo, exy.Message);
                    Trace.ServerSide.Instance.Info("集包扣费返回提示：【" + collectNo + "】--【" + exy.Message + "】");
                }
                catch (Exception ex)
                {
                    // Error entries cover not found, unquoted, customer or rate lookup failures,
                    // pay service failures and failed saves.
                    errorCollectNoList.TryAdd(collectNo, ex.Message);
                    Trace.ServerSide.Instance.Fatal("集包扣费返回提示：【" + collectNo + "】--【" + ex.Message + "】", ex);
                }
            }
            return Task.CompletedTask;
        }
        /// <summary>
        /// 按集包维度扣费，主要用于vip
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public Task CollectPayment(IReadOnlyList<Guid> param)
        {
            IReadOnlyList<StockOutCollect2ReceiveRecords> mainList = new List<StockOutCollect2ReceiveRecords>();
            using (ErpEntities db = new ErpEntities())
            {
                // Every receive record of the listed collects is loaded, with no filter on
                // warehouse, RecordId or payment. Paid records therefore come back as tips and
                // unquoted ones as errors.
                mainList = db.StockOutCollect2ReceiveRecords.Where(m => param.Contains(m.CollectUniqueId.Value)).ToList();
            }
            // Both result dictionaries are discarded, so callers of this overload only learn the
            // outcomes from the log.
            return CollectPayment(mainList, out var _, out var _);
        }

        /// <summary>
        /// 同步中转单入库记录
        /// </summary>
        /// <param name="guid"></param>
        public Task SyncAbroadReceiveRecordByCNCabinetUniqueId(Guid guid)
        {

            try
            {
                // One new receive record id is shared by the receive record and every collect
                // record linked in this call.
                Guid RecordId = Guid.NewGuid();
                DateTime nowTime = DateTime.Now;
                List<Guid> collectBoxList = new List<Guid>();
                using (ErpEntities db = new ErpEntities())
                {
                    // The car record is found by the id that was passed in, and a miss throws
                    // inside the try, which only logs the failure.
                    var mainModel = db.StockOutCarRecords.FirstOrDefault(p => p.RecordId == guid) ?? throw new MellatecException("未找到柜号记录");
                    // A null target warehouse falls back to KoHub1Office. A null receive user or
                    // receive time makes .Value throw, and the whole sync is then only logged.
                    AbroadReceiveRecord arr = new AbroadReceiveRecord
                    {
                        RecordId = RecordId,
                        WarehouseId = mainModel.TargetWarehouseId ?? (int)WarehouseEnums.KoHub1Office,
                        CreatedById = mainModel.AbroadReceiveById.Value,
                        CreatedByName = mainModel.AbroadReceiveByName,
                        CreatedOn = nowTime,
                        ReceivedOn = mainModel.AbroadReceiveOn.Value,
                        ModifiedById = mainModel.AbroadReceiveById.Value,
                        ModifiedByName = mainModel.AbroadReceiveByName,
                        ModifiedOn = nowTime,
                        DeletionStateCode = (byte)DeletionStateCodeEnums.Normal,
                        AbroadOrderNo = mainModel.AbroadOrderNo,
                        //中转单号
                        CarRecordId = mainModel.RecordId,
                        AbroadCompanyId = (int)AbroadCompanyEnums.KwaiXin,
                        FreightTypeId = (byte)FreightTypeEnums.ByCar
                    };
                    db.AbroadReceiveRecords.AddObject(arr);
                    // Each check linked to the car record contributes its top-level collect boxes.
                    // Children are reached through their parent below.
                    var list = db.StockOutCheck2CarRecords.Where(p => p.CardRecordId == mainModel.RecordId).ToList();
                    foreach (var detail in list)
                    {
                        // Only top-level collect boxes that are not deleted are taken, matching
                        // the rule in CalculateCollectBox that children are handled through their
                        // parent.
                        var collectInfo = db.StockOutCollectBoxes.Where(p => p.CheckUniqueId == detail.CheckUniqueId && p.DeletionStateCode == 0 && p.ParentId == null).ToList();
                        foreach (var collect in collectInfo)
                        {
                            List<Guid> collectBoxIds = new List<Guid>
                            {
                                collect.UniqueId
                            };

                            var childCollectList = db.StockOutCollectBoxes.Where(p => p.ParentId == collect.UniqueId && p.DeletionStateCode == 0).ToList();
                            if (childCollectList.Count() > 0)
                            {
                                foreach (var item in childCollectList)
                                {
                                    collectBoxIds.Add(item.UniqueId);
                                }
                            }

                            // Distinct guards against an id appearing twice in the list.
                            foreach (var coId in collectBoxIds.Distinct())
                            {
                                // The same grouping as in CalculateCollectBox, but here the summed
                                // weight and volume are kept on newly created records.
                                var box2warehouseWeight = db.StockOutBoxes.Where(a => a.TargetWarehouseId == null && a.CollectUniqueId == coId)
                                   .GroupBy(a => new { a.WarehouseId, a.CollectUniqueId })
                                   .Select(g => new
                                   {
                                       WarehouseId = g.Key.WarehouseId,
                                       CollectUniqueId = g.Key.CollectUniqueId,
                                       BoxWeight = g.Sum(a => a.AbroadBoxWeight != null ? a.AbroadBoxWeight.Value : 0),
                                       BoxVolume = g.Sum(a => a.AbroadBoxVolume != null ? a.AbroadBoxVolume.Value : 0)
                                   })
                                    .ToList();
                                foreach (var co2wa in box2warehouseWeight)
                                {
                                    #region 更新海外收货表

                                    var receive = db.StockOutCollect2ReceiveRecords.FirstOrDefault(p => p.CollectUniqueId == co2wa.CollectUniqueId && p.TargetWarehouseId == co2wa.WarehouseId);
                                    if (receive != null)
                                    {
                                        #region 方案2 记录归属关系
                                        //更新
                                        if (receive.RecordId == null)
                                        {
                                            // An existing link is never overwritten, so a record
                                            // stays attached to the first receive record that
                                            // claimed it.
                                            receive.RecordId = RecordId;
                                        }
                                        #endregion
                                    }
                                    else
                                    {
                                        //添加
                                        StockOutCollect2ReceiveRecords r = new StockOutCollect2ReceiveRecords
                                        {
                                            UniqueId = Guid.NewGuid(),
                                            CollectUniqueId = co2wa.CollectUniqueId.Value,
                                            CTWOrderNo = collect.CTWOrderNo ?? string.Empty,
                                            RecordId = RecordId,
                                            //报价时填入
                                            Weight = co2wa.BoxWeight,
                                            Voulme = co2wa.BoxVolume,
                                            TargetWarehouseId = co2wa.WarehouseId
                                        };
                                        // New records carry no SettlementCost. They stay unquoted
                                        // until CalculateCollectBox fills it in, and
                                        // TransferNoAutoPayment can then charge them.
                                        db.StockOutCollect2ReceiveRecords.AddObject(r);
                                    }
                                    #endregion
                                }
                            }
                            // Every parent and child id is queued for charging, including collects
                            // that produced no warehouse group.
                            collectBoxList.AddRange(collectBoxIds);
                        }
                    }
                    if (db.SaveChanges() < 0)
                    {
                        throw new MellatecException("操作失败");
                    }
                    // A save that changes no rows still reaches this success log.
                    Trace.ServerSide.Instance.Info(BasicEtoEnums.CreateFeeServiceStatusNodeEnums.ReceiveRecord.ToString() + ":操作成功【" + mainModel.AbroadOrderNo + "】");

                    // Child ids can repeat across checks, so duplicates are removed before
                    // charging.
                    collectBoxList = collectBoxList.Distinct().ToList();
                    if (collectBoxList.Count > 0)
                    {
                        // Runs on a new instance with its own services and discards the results.
                        // Records quoted earlier by CalculateCollectBox are charged now, while the
                        // ones created above are reported as unquoted only in the log.
                        new CalculateCollectBoxFreightAsync().CollectPayment(collectBoxList);
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure, including one raised during charging setup, is logged and
                // swallowed, so the caller always gets a completed task.
                Trace.ServerSide.Instance.Error(BasicEtoEnums.CreateFeeServiceStatusNodeEnums.ReceiveRecord.ToString() + ":操作失败【" + ex.Message + "】", ex);
            }
            return Task.CompletedTask;

        }

    }
}
