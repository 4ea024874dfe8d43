/*
 * Reads member days from configuration, keeps yesterday and today (local date) if their
 * day-of-month is configured, and copies each such day's qualifying paid orders into the
 * member-day order table. Qualifying orders come from source 5 with freight type 1 or 2, and both
 * creation and payment must fall on that day. Order numbers already recorded are skipped. All new
 * rows are saved together in one SaveChanges call at the end.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using Mellatec.Data.SqlClient;

namespace PelbeRex.OrdersApi.Core.Order
{
    /// <summary>
    /// 会员日订单服务类
    /// </summary>
    public class MemberDayOrderMenage
    {
        /// <summary>
        /// 同步会员日订单
        /// </summary>
        public void SynchronizeMemberDayOrder()
        {
            using (var ctx = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // 从配置文件读取会员日，支持多个日期
                var memberDaysConfig = ConfigurationManager.AppSettings["MemberDays"].ToString();
                // Entries are split on semicolons, and entries that fail to parse are dropped, so
                // "1;15;x" yields days 1 and 15.
                var memberDays = new List<int>();
                if (!string.IsNullOrWhiteSpace(memberDaysConfig))
                {
                    foreach (var dayStr in memberDaysConfig.Split(';'))
                    {
                        // TryParse with default styles tolerates surrounding whitespace, so "1;
                        // 15" still yields 15.
                        if (int.TryParse(dayStr, out var dayVal))
                        {
                            memberDays.Add(dayVal);
                        }
                    }
                }

                // 获取当前日期（本地时间）
                var now = DateTimeOffset.Now;
                // 构建今天和昨天的日期列表
                var datesToSync = new List<DateTime>
                {
                    now.Date.AddDays(-1),
                    now.Date.AddDays(0)
                }
                // 只保留在会员日配置内的日期
                .Where(d => memberDays.Contains(d.Day))
                .ToList();

                // When neither date matches a configured day, nothing is queried or saved.
                if (!datesToSync.Any())
                {
                    return;
                }

                // Because yesterday is included, a run on the 19th with MemberDays "18" still
                // processes the 18th.
                foreach (var memberDay in datesToSync)
                {
                    var startDate = memberDay;
                    // Both bounds are compared inclusively, so the window runs from 00:00:00
                    // through 23:59:59 of that day.
                    var endDate = memberDay.AddDays(1).AddSeconds(-1);

                    // 查询当前会员日订单表中的所有订单记录
                    var existingOrders = ctx.CustomerMemberDayOrders
                                            .Where(x => x.OrderCreatedOn >= startDate && x.OrderCreatedOn <= endDate)
                                            .Select(x => x.CustomerOrderNo)
                                            .ToList();

                    // An order created on the member day but paid the next day fails the
                    // PayAuditOn bounds and is not copied.
                    var temp = ctx.CustomerOrders
                        .Where(a => a.CustomerOrderSourceId == 5 // 开心购平台
                        && (a.TransnationalFreightTypeId == 1 // 非跨境
                        || a.TransnationalFreightTypeId == 2 // 跨境直邮
                        )
                        && a.PayAuditOn != null // 仅付款订单
                        && a.CreatedOn >= startDate
                        && a.CreatedOn <= endDate
                        && a.PayAuditOn >= startDate
                        && a.PayAuditOn <= endDate).
                        Select(
                        a =>
                        new
                        {
                            a.CustomerCode,
                            CustomerOrderNo = a.OrderNo,
                            a.PayAuditOn,
                            a.CreatedOn,
                        }
                        ).Distinct().ToList(); // 去重

                    // Adding each inserted number back to existingOrders keeps an order number
                    // from being staged twice when distinct rows differ only in other fields.
                    foreach (var item in temp)
                    {
                        // 如果订单不在当前会员日订单表中，则插入
                        if (!existingOrders.Contains(item.CustomerOrderNo))
                        {
                            // The cast of PayAuditOn cannot fail because the query requires it to
                            // be non-null; audit timestamps are UTC while the day window uses
                            // local dates.
                            var memberDayOrder = new CustomerMemberDayOrder()
                            {
                                UniqueId = Guid.NewGuid(),
                                CustomerCode = item.CustomerCode,
                                CustomerOrderNo = item.CustomerOrderNo,
                                PayAuditOn = (DateTime)item.PayAuditOn, // 支付审核时间
                                DiscountAmount = null, // 默认无折扣
                                OrderCreatedOn = item.CreatedOn, // 客户下单时间
                                CreatedOn = now.UtcDateTime,
                                ModifiedOn = now.UtcDateTime,
                                Remark = "自动同步会员日订单"
                            };
                            // AddObject only stages the row, and nothing is written until
                            // SaveChanges runs after every matched day.
                            ctx.CustomerMemberDayOrders.AddObject(memberDayOrder);
                            existingOrders.Add(item.CustomerOrderNo);
                        }
                    }
                }
                // 保存所有新增的会员日订单
                ctx.SaveChanges();
            }
        }
    }
}
