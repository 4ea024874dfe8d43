/*
 * Moves unowned parcels to the customers who claimed them. AutoAuditUnownedPackage reads pending
 * claim ids from a stored procedure and passes each one to AutoAuditUnownedPackages. That method
 * loads the claim record, its customer, the unowned account, the waybill, the stock-in rows, the
 * boxes and the transport package. It then moves their customer codes from the unowned account to
 * the claimant and sets the claim's status to 2. Every change for one claim is staged on one
 * context and saved together, and each claim gets its own context, so a failure affects only that
 * claim.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Newtonsoft.Json;
using Mellatec.Api;
using Mellatec.Api.Response.Express;
using Mellatec.Data.SqlClient;
using Mellatec.Trace.ServerSide;
using PelbeRex.OrdersApi.Core.Expresse.Dto;

namespace PelbeRex.OrdersApi.Core.Expresse
{
    /// <summary>
    /// 无主包裹管理
    /// </summary>
    public class UnownedPackagesManage
    {
        /// <summary>
        /// 自动处理无主包裹
        /// </summary>
        public void AutoAuditUnownedPackage()
        {
            // The procedure takes no parameters, so an empty array is passed.
            var parameters = new System.Data.SqlClient.SqlParameter[] { };
            // Each returned row must have an Id column whose text parses as a Guid.
            DataTable awaitTaskOcrOrderIdTable = DB.GetData(DB.DataBase.DSC_V3_Test, "dbo.GetWaitAuditUnownedPackage", parameters);
            // Each id is handled alone; one failure is only logged, so the rest still run.
            if (awaitTaskOcrOrderIdTable.Rows.Count > 0)
            {
                foreach (DataRowView IdRow in awaitTaskOcrOrderIdTable.DefaultView)
                {
                    // Guid.Parse sits outside the try block. A row whose Id is not a valid Guid
                    // therefore throws out of the loop, and the remaining ids are not processed.
                    var id= Guid.Parse(IdRow["Id"].ToString());
                    try
                    {
                        AutoAuditUnownedPackages(id);
                    }
                    catch (Exception ex)
                    {
                        // Only the exception message is written to the trace, at Info level. The
                        // claim id is not included.
                        Mellatec.Trace.ServerSide.Instance.Info("无主包裹自动审核失败，原因：" + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// 无主包裹自动处理到客户
        /// </summary>
        /// <returns></returns>
        private List<PrintBoxDto>  AutoAuditUnownedPackages(Guid id)
        {
            // The caller discards the returned list.
            List<PrintBoxDto> printBoxList=new List<PrintBoxDto>();
            #region 无主包裹修改为指定客户的包裹
            // A new context per claim means changes staged for an earlier claim that failed are
            // never part of this save.
            using (var cm = new ErpEntities())
            {
                try
                {
                    // The claim is looked up by its Id. Its CustomerId names the customer who
                    // receives the parcel, and its ExpressNo links the waybill and the transport
                    // package.
                    var package = cm.ClaimUnownedPackages.FirstOrDefault(x => x.Id == id);
                    if (package == null)
                        throw new Exception("该ExpressNo单号不存在,请联系总部。");
                    //运单客户
                    var packageCustomers = cm.Customers.FirstOrDefault(x => x.CustomerId == package.CustomerId);
                    if (packageCustomers == null)
                        throw new Exception("该ExpressNo单号的客户不存在,请联系总部。");

                    // This is the customer code of the unowned account. The boxes and the
                    // transport package must still carry this code or belong to this account
                    // before they can be reassigned.
                    string unCode = "KH无主包裹";
                    // Customers of front website 1032 use the ID unowned account; all others use
                    // the KH account.
                    if (packageCustomers.FrontWebsiteId == 1032)
                    {
                        unCode = "ID无主包裹";
                    }
                    //无主客户
                    var unCustomer = cm.Customers.FirstOrDefault(x => x.CustomerCode == unCode);
                    if (unCustomer == null)
                    {
                        throw new Exception("未找到无主客户");
                    }
                    // The waybill is matched by ExpressNo alone. If several waybills share the
                    // number, FirstOrDefault takes one of them.
                    var express = cm.ExpressOrders.FirstOrDefault(x => x.ExpressNo == package.ExpressNo);
                    if (express == null)
                    {
                        throw new Exception("未找到包裹信息");
                    }
                    // Every stock-in row of the waybill is loaded here and reassigned later, not
                    // only the rows tied to matched boxes.
                    var stockInInfo = cm.StockInOrders.Where(x => x.ExpressOrderId == express.ExpressOrderId).ToList();
                    if (stockInInfo.Count == 0)
                    {
                        throw new Exception("未找到入库信息");
                    }
                    // Distinct box ids from every stock-in row of this waybill. A null BoxId stays
                    // in the list as its own entry.
                    List<long?> boxIds = stockInInfo.Select(x => x.BoxId).Distinct().ToList();
                    if (boxIds.Count == 0)
                    {
                        throw new Exception("包裹未装箱");
                    }
                    // Boxes are found by BoxId first. Their serial numbers then select every
                    // StockOutBox sharing them, and that set can include rows with other BoxIds.
                    var ListBoxes = cm.StockOutBoxes.Where(a => boxIds.Contains(a.BoxId)).ToList();
                    if (ListBoxes.Count == 0)
                    {
                        throw new Exception("包裹未装箱");
                    }
                    List<string> boxs = ListBoxes.Select(x => x.BoxSerialNo).ToList();
                    // Only boxes whose serial numbers match and that have no TargetWarehouseId are
                    // checked and reassigned here.
                    var boxinfo = cm.StockOutBoxes.Where(a => a.TargetWarehouseId == null && boxs.Contains(a.BoxSerialNo)).ToList();
                    if (boxinfo.Count == 0)
                    {
                        throw new Exception("未找到箱子信息");
                    }

                    //转运纠识包裹
                    var transportPackage = cm.TransportPackages.FirstOrDefault(x => x.CustomerId == unCustomer.CustomerId && x.ExpressNo == package.ExpressNo && x.DeletionStateCode == 0);
                    // The transport package must still sit under the unowned account with
                    // DeletionStateCode 0. Once a claim has been reassigned and saved, a second
                    // run for the same claim finds no such package and throws here.
                    if (transportPackage == null)
                    {
                        throw new Exception("无主包裹不存在。");
                    }
                    // Every box is checked before its fields change; a box already charged
                    // freight, or held by a customer other than the unowned account, throws. Since
                    // nothing is saved until the end, the whole reassignment is dropped.
                    boxinfo.ForEach(b =>
                    {
                        // Boxes are checked in list order. When a later box throws, earlier boxes
                        // have already been changed in memory, but no save follows.
                        if (b.PayFreightOn != null)
                        {
                            throw new Exception("箱子已经扣费");
                        }
                        if (b.CustomerCode != unCode)
                        {
                            throw new Exception("箱子上的客户代号不是无主包裹" + b.CustomerCode);
                        }
                        b.CustomerCode = packageCustomers.CustomerCode;
                        b.ModifiedById = 0;
                        b.ModifiedByName = "System";
                        b.ModifiedOn = DateTime.Now;
                    });
                    // Both the code and the id are moved, so the package no longer matches the
                    // unowned-account lookup above.
                    transportPackage.CustomerCode = packageCustomers.CustomerCode;
                    transportPackage.CustomerId = package.CustomerId;
                    transportPackage.ModifiedById = 0;
                    transportPackage.ModifiedByName = "System";
                    transportPackage.ModifiedOn = DateTime.Now;

                    ListBoxes.ForEach(b =>
                    {
                        // A box in boxinfo is always updated again. A box outside boxinfo is
                        // updated only when it has no freight charge and still carries the unowned
                        // code. For example, a box outside boxinfo with PayFreightOn set is
                        // skipped.
                        if (!boxinfo.Contains(b) && (b.PayFreightOn != null || b.CustomerCode != unCode)) return;
                        b.CustomerCode = packageCustomers.CustomerCode;
                        b.ModifiedById = 0;
                        b.ModifiedByName = "System";
                        b.ModifiedOn = DateTime.Now;
                    });
                    // Each stock-in row of the waybill takes the claimant's code, whatever its
                    // current code is.
                    stockInInfo.ForEach(s =>
                    {
                        s.CustomerCode = packageCustomers.CustomerCode;
                        s.ModifiedById = 0;
                        s.ModifiedByName = "System";
                        s.ModifiedOn = DateTime.Now;
                    });
                    // Read before the overwrite so both trace records show the old and new
                    // customer codes.
                    string oldCustomerCode = express.CustomerCode;
                    // The waybill also takes the claimant's name, not only the code.
                    express.CustomerCode = packageCustomers.CustomerCode;
                    express.CustomerName = packageCustomers.CustomerName;
                    express.ModifiedById = 0;
                    express.ModifiedByName = "System";
                    express.ModifiedOn = DateTime.Now;
                    package.StatuId = 2;
                    package.ModifiedById = 0;
                    package.ModifiedByName = "System";
                    package.ModifiedOn = DateTime.Now;
                    package.Remark = "系统自动审核";
                    // Two traces are written: one keyed to the transport package, one keyed to the
                    // claim record's Id.
                    TransportPackageTrace log = new TransportPackageTrace()
                    {
                        ID = Guid.NewGuid(),
                        PackageId = transportPackage.UniqueId,
                        CustomerCode = packageCustomers.CustomerCode,
                        SerialNo = package.ExpressNo,
                        OperationByName = "System",
                        OperationTime = DateTime.Now,
                        TypeId = (byte)Mellatec.Api.Enums.TrackTypes.改包裹客户代码,
                        Remark = "旧客户代码:" + oldCustomerCode + "' 新客户代码:" + packageCustomers.CustomerCode
                    };
                    // This trace is tied to the transport package's UniqueId and uses the
                    // claimant's code.
                    cm.TransportPackageTraces.AddObject(log);
                    //无主客户包裹
                    TransportPackageTrace unLog = new TransportPackageTrace()
                    {
                        ID = Guid.NewGuid(),
                        PackageId = package.Id,
                        CustomerCode = packageCustomers.CustomerCode,
                        SerialNo = package.ExpressNo,
                        TypeId = (byte)Mellatec.Api.Enums.TrackTypes.改包裹客户代码,
                        Remark = "旧客户代码:" + oldCustomerCode + "' 新客户代码:" + packageCustomers.CustomerCode,
                        OperationByName = "System",
                        OperationTime = DateTime.Now
                    };
                    cm.TransportPackageTraces.AddObject(unLog);
                    // All reassignments and both traces are saved in one call, so either all or
                    // none are stored.
                    cm.SaveChanges();
                }
                catch (Exception pc)
                {
                    // The exception goes back to AutoAuditUnownedPackage, which logs its message
                    // and moves to the next id. At that point nothing from this claim has been
                    // saved.
                    throw pc;
                }
            }
            #endregion
            // Always an empty list; nothing fills it.
            return printBoxList;
        }

        private void AutoPrint(PrintBoxDto print)
        {
            string sendPrint = JsonConvert.SerializeObject(print);
        }

    }
}
