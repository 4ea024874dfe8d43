/*
 * Settles cooperative-shop purchase orders in one batch. Run turns the SettlementDay app setting
 * into a cutoff of now minus that many days, loads undeleted, unsettled orders of type 10 and
 * goods status 10 last modified by that cutoff, and walks them one by one. Orders that already
 * have a settlement row are refused, ShopCooperation orders are settled through IFinanceService
 * under the current user, and every outcome goes to the BackgroundWorker as a progress message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Mellatec;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;

namespace PelbeRex.Finance.Services
{
    /// <summary>
    /// 乐达通结算-合作店铺分成
    /// </summary>
    public class SystemLODAToneSettlementOrder : IAsyncWorker
    {
        /// <summary>
        /// Set from Run's argument; before Run is first called the BackgroundWorker property
        /// returns null.
        /// </summary>
        private BackgroundWorker _bw;
        public BackgroundWorker BackgroundWorker { get { return _bw; } }

        public string Description
        {
            get { return string.Empty; }
        }

        public TimeSpan EndTime
        {
            get { return new TimeSpan(3, 0, 0); }
        }

        public TimeSpan FromTime
        {
            get { return new TimeSpan(22, 0, 0); }
        }

        public string GroupName
        {
            get { return string.Empty; }
        }

        public int IntevalSecondes
        {
            get { return 3600; }
        }

        public string Name
        {
            get { return "乐达通店铺结算"; }
        }

        public void Run(BackgroundWorker bw)
        {
            // The SettlementDay key must exist and parse as an int, or Run throws before any
            // progress is reported.
            using (var entities = new ErpEntities())
            {
                //把需要结算的日期组织下
                var SettlementDay = DateTime.Now.AddDays(
                    -int.Parse(System.Configuration.ConfigurationManager.AppSettings["SettlementDay"].ToString()));

                _bw = bw;

                // With SettlementDay set to 7 and a run at 23:00, only orders last modified at or
                // before 23:00 seven days earlier are taken.
                var List = (from a in entities.PurchaseOrders
                            where a.PurchaseOrderTypeId == 10 && a.IsSettlement == false && a.PurchaseGoodsStatuId == 10
                            && a.ModifiedOn <= SettlementDay && a.DeletionStateCode == 0
                            select a).ToList();

                _bw.ReportProgress(5, $"找到未结算的合作店铺单有：{List.Count()} 笔 ");

                for (int i = 0; i < List.Count(); ++i)
                {
                    var po = List[i];
                    // Integer percent of orders handled: with 3 orders pos is 33, 66, then 100, so
                    // the last message carries 100.
                    var pos = int.Parse(((i + 1) * 100 / List.Count()).ToString());
                    try
                    {
                        // An existing settlement row for this order number throws into the catch
                        // below, so the order is reported as failed and not settled twice.
                        if (entities.PurchaseOrder2Settlements.FirstOrDefault(p => p.PurchaseOrderNo == po.PurchaseOrderNo) != null)
                        {
                            throw new Exception("该订单已经结算，请勿重复结算");
                        }
                        if (po.PurchaseOrderTypeId == null)
                        {
                            throw new Exception($"订单号：{po.PurchaseOrderNo} 未有分类PurchaseOrderTypeId");
                        }

                        // Orders of any other type pass through with no progress message.
                        if (po.PurchaseOrderTypeId.Value == (int)Mellatec.Api.Enums.PurchaseOrderTypes.ShopCooperation)
                        {
                            if (Kernel.GetService<IFinanceService>().CreatePurchaseOrder2Settlement(po.PurchaseOrderId, MellatecContext.Current.User.NativeName, MellatecContext.Current.User.UserId))
                            {
                                _bw.ReportProgress(pos, $"订单号：{po.PurchaseOrderNo} 已结算");
                            }
                            else
                            {
                                _bw.ReportProgress(pos, $"订单号：{po.PurchaseOrderNo} 结算失败");
                            }
                        }
                    }
                    catch (Exception ex)
                    {

                        // Catching per order keeps the loop going; the exception text goes into
                        // the message.
                        _bw.ReportProgress(pos, $"订单号：{po.PurchaseOrderNo} 结算失败，失败原因：{ex.Message}");
                    }
                }
            }
        }
    }
}
