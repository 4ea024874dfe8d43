/*
 * Reads order mails from each configured mailbox and records their tracking data against matching
 * purchase orders, as a scheduled background job. For each mailbox it fetches items through the
 * SyncOrder2Email instance and finds the purchase order by OutID. It then either flags an existing
 * Mails2SyncOrders row or inserts a new one. For mall 15 rows it may also add a package, link sent
 * purchase items and save an express order through the storage service. One ErpEntities context
 * serves every mailbox; Run stores the BackgroundWorker first because every progress report goes
 * through it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Server.Services.Contracts;
using System.ComponentModel;
using Mellatec.Data.SqlClient;
using Mellatec;
using PelbeRex.Orders.Core;

namespace PelbeRex.Orders.Services
{
    public class MailReadWorker : IAsyncWorker
    {
        /// <summary>
        /// Returns the worker last passed to Run, so it is null until Run has been called once.
        /// </summary>
        public BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }

        public string Description
        {
            get { return null; }
        }

        /// <summary>
        /// The schedule values are constants: FromTime is 00:07:00, EndTime is 23:59:59 and
        /// IntevalSecondes is 900, while Description and GroupName return null.
        /// </summary>
        public TimeSpan EndTime
        {
            get { return new TimeSpan(23, 59, 59); }
        }

        public TimeSpan FromTime
        {
            get { return new TimeSpan(0, 7, 0); }
        }

        public string GroupName
        {
            get { return null; }
        }

        public int IntevalSecondes
        {
            get { return 15 * 60; }
        }

        public string Name
        {
            get { return "同步淘宝邮箱订单信息"; }
        }

        private BackgroundWorker _bw;

        public void Run(BackgroundWorker bw)
        {
            // This is assigned before anything else because every ReportProgress call below reads
            // the field rather than the parameter.
            _bw = bw;
            using (var db = new ErpEntities())
            {
                var read = Core.淘宝订单同步.SyncOrder2Email.Instance;
                var mailboxs = db.SyncOrderEmails.ToList();
                // With no mailboxes configured, no final 100% progress report is sent.
                if (mailboxs.Count == 0) { return; }
                // This is incremented per inserted row before SaveChanges, so the final total also
                // counts rows from a mailbox whose changes were later discarded.
                int totaladded = 0;
                foreach (var box in mailboxs)
                {
                    try
                    {
                        // Progress goes back to 5 at the start of each mailbox, so the reported
                        // value can drop from the previous box's last value.
                        _bw.ReportProgress(5, $"读取邮箱{box.Email} 邮件。");
                        // An empty result skips the item loop, so the progress formula never
                        // divides by a zero count.
                        var mail2orderItems = read.GetMails2IMAP(box);
                        for (var index = 0; index < mail2orderItems.Count; index++)
                        {
                            // Progress stays below 90 for the items, e.g. index 3 of 10 gives 27.
                            var progress = index * 90 / mail2orderItems.Count;
                            var mail = mail2orderItems[index];
                            // A mail with no purchase order whose OutTradeSN equals its OutID is
                            // skipped entirely: it is neither stored nor counted.
                            var po = db.PurchaseOrders.FirstOrDefault(p => p.OutTradeSN == mail.OutID);
                            if (po != null)
                            {
                                // A mail already recorded is never inserted again; it is only
                                // flagged as synced once the purchase order has moved past
                                // NotSend.
                                var existis = db.Mails2SyncOrders.FirstOrDefault(p => p.OutID == mail.OutID);
                                if (existis != null)
                                {
                                    // The goods status byte is compared with NotSend's byte value,
                                    // and IsSync is only ever set here, never cleared.
                                    if (po.PurchaseGoodsStatuId > Mellatec.Api.Enums.PurchaseOrderGoodsStatuses.NotSend.AsByte() && !existis.IsSync)
                                    {
                                        existis.IsSync = true;
                                    }
                                }
                                else
                                {
                                    // New rows start unsynced; IsSync becomes true only at the end
                                    // of the mall 15 branch below.
                                    var inset = new Mails2SyncOrders()
                                    {
                                        ID = Guid.NewGuid(),
                                        OutID = mail.OutID,
                                        MallID = mail.MallID,
                                        LogisticsCompany = mail.LogisticsCompany,
                                        LogisticsNo = mail.LogisticsNo,
                                        SendOn = mail.SendOn,
                                        IsSync = false
                                    };
                                    db.Mails2SyncOrders.AddObject(inset);
                                    // This reports the item's progress value, e.g. 27 for index 3
                                    // of 10, together with the inserted OutID.
                                    _bw.ReportProgress(progress, $"插入数据。单号：{inset.OutID}");

                                    // Only MallID 15 mails create parcels and courier records;
                                    // other malls are just stored.
                                    if (inset.MallID == 15)
                                    {
                                        // The Value read here is reached only when the order is
                                        // already flagged as synced, and it lets an order re-sync
                                        // once its last sync is more than 3 hours old.
                                        if (!po.IsTaobaoSendingInfoSynched.GetValueOrDefault() || po.LastSynchedOn.Value < DateTime.Now.AddHours(-3))
                                        {
                                            // The company is looked up by the mail's
                                            // LogisticsCompany with the fixed arguments shown. If
                                            // the lookup gave null, reading CompanyId below would
                                            // throw, and the catch would discard the whole
                                            // mailbox.
                                            var c_cos = Kernel.GetService<Mellatec.Basic.Contracts.IBasicService>().GetLogisticCompanyBySynSystem(inset.LogisticsCompany, "CN", "同步淘宝订单");
                                            // Status 4 and a new package are set only while the
                                            // goods status is still below 3.
                                            if (po.PurchaseGoodsStatuId < 3)
                                            {
                                                // For example, goods status 2 becomes 4 and gets a
                                                // package, while status 3 or higher is left as it is
                                                // with no new package.
                                                po.PurchaseGoodsStatuId = 4;
                                                //创建包裹
                                                PurchaseOrderPackage package = new PurchaseOrderPackage()
                                                {
                                                    WarehouseId = po.WarehouseId,
                                                    ExpressCompanyId = c_cos.CompanyId,
                                                    PurchaseOrderId = po.PurchaseOrderId,
                                                    ExpressSerialNumber = inset.LogisticsNo,
                                                    Status = "邮件同步发货",
                                                    SentOn = mail.SendOn
                                                };
                                                db.PurchaseOrderPackages.AddObject(package);
                                            }
                                            // This fixed Guid is passed unchanged to whichever
                                            // SaveExpressOrder overload runs below.
                                            var email_c_id = new Guid("{D075CB20-4705-4F2D-939C-76883A6F994A}");

                                            // Only purchase items whose goods status equals the
                                            // HaveSend value cast to byte are candidates for
                                            // linking to an express order.
                                            List<Mellatec.Data.SqlClient.PurchaseItem> _list_item = po.PurchaseItems.Where(o => o.PurchaseItemGoodsStatuId == (byte)(Mellatec.Api.Enums.PurchasesItemSignForStatus.HaveSend)).ToList();
                                            var plist = new List<ExpressOrders2PurchaseItems>();
                                            // Link rows are built only for sent items that have no
                                            // express order link yet, each one for the full
                                            // purchased quantity.
                                            if (_list_item.Any(o => o.ExpressOrders2PurchaseItems.Count == 0))
                                            {
                                                // Each item is checked again here because Any only
                                                // proved that at least one sent item is unlinked.
                                                _list_item.ForEach(purchaseOrderItem =>
                                                {
                                                    if (purchaseOrderItem.ExpressOrders2PurchaseItems.Count == 0)
                                                    {
                                                        ExpressOrders2PurchaseItems op1 = new ExpressOrders2PurchaseItems()
                                                        {
                                                            PurchaseItemId = purchaseOrderItem.PurchaseItemId,
                                                            Quantity = purchaseOrderItem.PurchaseQuantity,
                                                            ExpressOrderItemStatuId = 1, //正常
                                                            ExpressOrderItemStockStatuId = (int)Mellatec.Api.Enums.ExpressOrderItemStockStatus.UnChecked, //未核对
                                                            Remark = "邮件同步助手自动创建",
                                                            UniqueId = Guid.NewGuid()
                                                        };
                                                        plist.Add(op1);
                                                    }
                                                });
                                            }

                                            //创建快递单
                                            var storegeservice = Kernel.GetService<Mellatec.Wms.Contracts.IStorageService>();
                                            //已经发货但未关联明细
                                            if (plist.Count > 0)
                                            {
                                                // An existing undeleted express order with the same
                                                // warehouse, courier and tracking number is reused
                                                // rather than duplicated.
                                                var e_order = db.ExpressOrders.FirstOrDefault(o => o.WarehouseId == po.WarehouseId && o.ExpressCompanyId == c_cos.CompanyId && o.ExpressNo == inset.LogisticsNo && o.DeletionStateCode == 0);
                                                // With no reusable order, the first overload creates
                                                // one from the courier id and tracking number. The
                                                // else branch passes the found order's UniqueId
                                                // instead.
                                                if (e_order == null)
                                                {
                                                    storegeservice.SaveExpressOrder(db, po, _list_item, plist, 1, c_cos.CompanyId, inset.LogisticsNo, inset.SendOn, Mellatec.Api.Constants.SystemUserId, "淘宝同步助手", email_c_id, Mellatec.Api.Enums.PackageSources.TaoBaoPackageSyncTool);
                                                }
                                                else
                                                {
                                                    storegeservice.SaveExpressOrder(db, po, _list_item, plist, e_order.UniqueId, inset.SendOn, Mellatec.Api.Constants.SystemUserId, "淘宝同步助手", email_c_id);
                                                }
                                                // Setting the timestamp and flag makes later mails
                                                // for this order skip the sync branch until more
                                                // than 3 hours have passed.
                                                po.LastSynchedOn = DateTime.Now;
                                                po.IsTaobaoSendingInfoSynched = true;
                                                _bw.ReportProgress(progress, $"单号：{inset.OutID}。同步物流信息成功");
                                            }
                                            else
                                            {
                                                // Nothing left to link, so the order counts as
                                                // synced only if its first item already has an
                                                // express order; First throws when the order has no
                                                // items, which the catch below absorbs.
                                                _list_item = po.PurchaseItems.ToList();
                                                // Only the first item's links are checked, so other
                                                // items' express orders do not affect the result.
                                                plist = _list_item.First().ExpressOrders2PurchaseItems.ToList();
                                                if (plist.Count() > 0 && plist.First().ExpressOrder != null)
                                                {
                                                    po.LastSynchedOn = DateTime.Now;
                                                    po.IsTaobaoSendingInfoSynched = true;
                                                }
                                            }
                                            // The inserted row is marked synced whenever the sync
                                            // branch ran, even when nothing was linked and the
                                            // purchase order flags stayed unchanged.
                                            inset.IsSync = true;
                                        }
                                    }
                                    // Every inserted row is counted here, whatever its MallID and
                                    // whether or not the sync branch ran.
                                    totaladded++;
                                }
                            }
                        }
                        // Changes are saved once per mailbox, so an exception drops every unsaved
                        // change for that box and processing moves on to the next one.
                        db.SaveChanges();
                    }
                    catch (Exception ex)
                    {
                        // The mailbox address and the exception message are logged with the
                        // exception at Info level before the changes are dropped.
                        Mellatec.Trace.ServerSide.Instance.Info("邮箱：" + box.Email + "同步订单邮件信息出错：" + ex.Message, ex);
                        // Earlier mailboxes were already saved, so only this box's tracked changes
                        // are dropped and the loop goes on to the next mailbox.
                        db.DiscardChanges();
                    }
                }
                // The final report is sent after all mailboxes, even when some of them failed, and
                // shows totaladded as counted above.
                _bw.ReportProgress(100, $"email读取完毕，总共插入{totaladded}条数据。");
            }
        }
    }
}
