/*
 * Records an interception for a parcel by express number and holds back the boxes it was packed
 * in. btnSave_Click validates the number, refuses a number that already has a record, and queues a
 * locked record. It then finds the express order and collects the serial numbers of its boxes
 * through stock-in orders. Each matching normal box with no target warehouse is set to the Test
 * deletion state, and its freight amount may be raised. Every failed check throws into the single
 * catch, which shows the message, so SaveChanges runs only when all checks pass.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec.Data.SqlClient;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;
using DeletionStateCode = Mellatec.Api.DeletionStateCode;

namespace PelbeRex.Wms.Abroad.Web.Package
{
    public partial class InterceptPackageEdit : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // AvoidRefresh is called before any database work begins.
                this.AvoidRefresh();
                using (var db = new ErpEntities())
                {
                    if (string.IsNullOrEmpty(this.txtExpressNo.Text.Trim()))
                    {
                        throw new Exception("拦截单号不能为空");
                    }

                    string expressNo = this.txtExpressNo.Text.Trim();

                    // The match is on ExpressNo alone, so any existing record blocks a new one,
                    // whether it is locked or released.
                    var query = db.InterceptPackageRecords.FirstOrDefault(p => p.ExpressNo == expressNo);
                    if (query != null)
                    {
                        throw new Exception("单号已经发起拦截，请勿重复发起");
                    }


                    // The record is only queued in the context here; if a later check throws,
                    // SaveChanges is never reached and the record is not stored.
                    var record = new InterceptPackageRecord();
                    record.UniqueId = Guid.NewGuid();
                    record.ExpressNo = expressNo;
                    record.CreatedOn = DateTime.Now;
                    record.CreatedById = this.User.UserId;
                    record.CreatedByName = this.User.NativeName;
                    record.Remark = this.txtRemark.Text.Trim();
                    // IsLock true marks the interception as active; the list page shows a release
                    // link only for locked rows and sets this to false on release.
                    record.IsLock = true;
                    db.InterceptPackageRecords.AddObject(record);


                    var express = db.ExpressOrders.FirstOrDefault(p => p.ExpressNo == expressNo);
                    if (express == null)
                    {
                        throw new Exception("未找到包裹信息");
                    }

                    // Box serial numbers are reached through the express order's stock-in orders,
                    // joined on BoxId, so one parcel can yield several serial numbers.
                    var boxNos = (from a in db.StockOutBoxes
                                  join b in db.StockInOrders on a.BoxId equals b.BoxId
                                  where b.ExpressOrderId == express.ExpressOrderId
                                  select a.BoxSerialNo).ToList();
                    if (boxNos == null || boxNos.Count() == 0)
                    {
                        throw new Exception("包裹未装箱,请联系国内仓库");
                    }

                    // Only boxes still in the Normal deletion state and without a target warehouse
                    // are affected; this query is deferred and runs both for the count and for the
                    // loop.
                    var exitBoxs = from p in db.StockOutBoxes
                                   where boxNos.Contains(p.BoxSerialNo) && (p.DeletionStateCode == (byte)DeletionStateCode.Normal && p.TargetWarehouseId==null)
                                   select p;
                    if (exitBoxs.Count() == 0)
                    {
                        throw new Exception("箱子未操作发往海外,请联系国内仓库");
                    }

                    foreach (var item in exitBoxs)
                    {
                        // A box already charged aborts the whole save, even when earlier boxes in
                        // the loop were already changed in memory, because nothing is saved after
                        // the throw.
                        if (item.PayFreightOn != null)
                        {
                            throw new Exception("该包裹已经扣费");
                        }
                        // The Test state moves the box out of the Normal set selected above and
                        // records who intercepted it in Remark.
                        item.DeletionStateCode = (byte)DeletionStateCode.Test;
                        item.Remark = this.User.NativeName+"操作拦截";
                        item.ModifiedById = this.User.UserId;
                        item.ModifiedByName = this.User.NativeName;
                        item.ModifiedOn = DateTime.Now;
                        //海外重量也同时重算下箱子重量
                        if (item.QuoteTypeId == 1)
                        {


                            #region 重新计算箱子重量

                            // Only boxes with QuoteTypeId 1 that already carry a freight amount
                            // are recalculated from the overseas weight and dimensions.
                            if (item.ShouldIncomeCN2THFreightAmount != null)
                            {
                                try
                                {
                                    // Any exception from the calculation, including reading an
                                    // empty AbroadBoxWeight, is caught, so the box keeps its
                                    // amount and the interception still saves.
                                    var boxCalu = PelbeRex.Wms.Core.FreightCalculator.GetTranspackageBoxInterFreight(item.AbroadBoxWeight.Value, null, item.BoxLength, item.BoxWidth, item.BoxHeight, item.BoxSerialNo);
                                    // Recalculation only ever raises the amount: stored 100 and
                                    // calculated 120 gives 120 and turns IsNeedPayFreight on,
                                    // while a calculated 80 leaves 100 and the flag unchanged.
                                    if (item.ShouldIncomeCN2THFreightAmount < boxCalu.InterAmount)
                                    {
                                        item.ShouldIncomeCN2THFreightAmount = boxCalu.InterAmount;
                                        if (item.IsNeedPayFreight == false)
                                        {
                                            item.IsNeedPayFreight = true;
                                        }
                                    }
                                }
                                catch
                                {

                                }
                            }
                            #endregion

                        }
                    }


                    // Inputs are cleared and success is shown only when at least one row was
                    // written.
                    if (db.SaveChanges() > 0)
                    {
                        this.txtExpressNo.Text = "";
                        this.txtRemark.Text = "";
                        this.msg.Show("添加成功", MessageBox.Style.Success);
                    }
                }
            }
            catch (Exception ex)
            {
                this.msg.Show(ex.Message);
            }
        }
    }
}
