/*
 * Issues short order numbers that are unique among those handed out since the last daily purge.
 * GetOrderNo builds a candidate from the current month and day plus seven random digits. It keeps
 * drawing until the static cache accepts the candidate as new. A timer started by the static
 * constructor removes cache entries stamped before the current day at each local midnight, so
 * after each purge the cache holds only the current day's numbers.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;

namespace PelbeRex.OrdersApi.Core
{
    /// <summary>
    /// 订单号工厂类
    /// </summary>
    public class OrderNoFactory
    {
        private static readonly object _lock = new object();
        /// <summary>
        /// Maps each issued order number to the local time it was issued. TryAdd on this map is the
        /// uniqueness check, and the timestamps drive the daily purge.
        /// </summary>
        private static readonly ConcurrentDictionary<string, DateTime> _orderNoCache = new ConcurrentDictionary<string, DateTime>();
        /// <summary>
        /// Shared by GenerateUid and GenerateRandomNumber. Both are reached only from inside the
        /// lock in GenerateOrderNo, so calls on this instance are serialized.
        /// </summary>
        private static readonly Random _random = new Random();
        private const string ORDER_NO_FORMAT = "{date}{uid}{randomnum}";
        private static Timer _cleanupTimer;

        static OrderNoFactory()
        {
            // 初始化定时器，在每天凌晨触发
            InitializeCleanupTimer();
        }

        private static void InitializeCleanupTimer()
        {
            // 计算距离明天凌晨的时间间隔
            var now = DateTime.Now;
            // Time left until the next local midnight; for example, at 22:30 this is 1h30m.
            var nextRun = now.Date.AddDays(1) - now;

            _cleanupTimer = new Timer(
                callback: CleanupCallback,
                state: null,
                dueTime: nextRun,
                period: TimeSpan.FromDays(1)
            );
        }

        private static void CleanupCallback(object state)
        {
            try
            {
                CleanExpiredOrderNos();
            }
            finally
            {
                // 重新调整定时器到下一天凌晨
                var now = DateTime.Now;
                var nextRun = now.Date.AddDays(1) - now;
                // Recomputing the due time from the clock on each run keeps firings aligned to
                // midnight even if a run starts late. Being in the finally block, the re-arm
                // happens even when the purge throws.
                _cleanupTimer.Change(nextRun, TimeSpan.FromDays(1));
            }
        }

        /// <summary>
        /// 线程安全地生成唯一订单号
        /// </summary>
        /// <param name="customerId">客户ID</param>
        /// <returns>订单号</returns>
        public static string GetOrderNo(int customerId)
        {
            if (customerId <= 0)
            {
                throw new ArgumentException("Customer ID must be greater than 0", nameof(customerId));
            }

            // 循环生成直到获得唯一的订单号
            string orderNo;
            do
            {
                // A collision makes TryAdd return false, and the loop draws a fresh candidate.
                // Concurrent callers racing for the same string are settled by TryAdd, since only
                // one of them can add it.
                orderNo = GenerateOrderNo(customerId);
            } while (!_orderNoCache.TryAdd(orderNo, DateTime.Now));

            return orderNo;
        }

        /// <summary>
        /// 生成订单号
        /// </summary>
        /// <param name="customerId">客户ID</param>
        /// <returns>生成的订单号</returns>
        private static string GenerateOrderNo(int customerId)
        {
            lock (_lock)
            {
                StringBuilder orderNo = new StringBuilder(ORDER_NO_FORMAT);
                // The result is 11 characters. For example, on 5 March with uid 4821 and random
                // part 073, the number is 03054821073.
                orderNo.Replace("{date}", DateTime.Now.ToString("MMdd"));
                // Yields a random value from 1000 to 9998, because Next excludes its upper bound,
                // so this part is always four digits.
                orderNo.Replace("{uid}", GenerateUid(customerId));
                orderNo.Replace("{randomnum}", GenerateRandomNumber(3)); // 固定3位随机数
                return orderNo.ToString();
            }
        }

        /// <summary>
        /// 生成用户ID部分的字符串
        /// </summary>
        /// <param name="customerId">用户ID</param>
        /// <returns>用户ID部分的字符串</returns>
        private static string GenerateUid(int customerId)
        {
            // 不再需要customerId参数，直接生成4位随机数
            return _random.Next(1000, 9999).ToString();
        }

        /// <summary>
        /// 生成指定长度的随机数字字符串
        /// </summary>
        /// <param name="length">随机数字的长度</param>
        /// <returns>随机数字字符串</returns>
        private static string GenerateRandomNumber(int length)
        {
            StringBuilder sb = new StringBuilder(length);
            for (int i = 0; i < length; i++)
            {
                // Each Append adds one digit from 0 to 9, so leading zeros are kept and the string
                // is exactly length characters long.
                sb.Append(_random.Next(0, 10));
            }
            return sb.ToString();
        }

        /// <summary>
        /// 清理昨天之前的订单号缓存
        /// </summary>
        public static void CleanExpiredOrderNos()
        {
            // Anything stamped before today's date counts as expired. When the timer runs just
            // after midnight, this removes the whole previous day.
            var yesterday = DateTime.Now.Date.AddDays(-1);
            // Keys are copied into a list first, so removals happen only after the query has
            // finished enumerating the dictionary.
            foreach (var orderNo in _orderNoCache.Where(kvp => kvp.Value.Date <= yesterday)
                                               .Select(kvp => kvp.Key)
                                               .ToList())
            {
                _orderNoCache.TryRemove(orderNo, out _);
            }
        }
    }
}
