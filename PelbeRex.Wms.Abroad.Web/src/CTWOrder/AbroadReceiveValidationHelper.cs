/*
 * Checks run before a car's receipt is confirmed. The code finds the newest time recorded for the
 * clearance node on that car record, stops when there is none or when it lies after the local
 * clock, and returns that time as the receive date. It also holds a breadth-first expansion of
 * collect box ids into all their live descendants, and a box-plus-customer grouping key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
  
    internal static class AbroadReceiveValidationHelper
    {
        /// <summary>
        /// Takes the latest NodeOccurrenceTime for node 35 on carRecordId; a missing row and a null
        /// time both become default(DateTime) and are rejected.
        /// </summary>
        public static DateTime ValidateBeforeConfirmCarReceive(ErpEntities db, Guid carRecordId)
        {
            // 1. 业务节点：35 = 柬埔寨清关放行节点
            DateTime clearanceDateTime = db.StockOutCarRecordsMapNodes
                .Where(p => p.RecordId == carRecordId && p.NodeEnumValue == 35)
                .OrderByDescending(p => p.NodeOccurrenceTime)
                .Select(p => p.NodeOccurrenceTime)
                .FirstOrDefault() ?? default(DateTime);

            // 2. 校验：业务上必须存在清关放行时间
            if (clearanceDateTime == default(DateTime))
            {
                throw new Exception("未录入柬埔寨清关放行时间，无法确认收货");
            }

            // 3. 校验：收货日期不能晚于当前时间
            ValidateReceivedOnNotFuture(clearanceDateTime);

            return clearanceDateTime;
        }

        private static void ValidateReceivedOnNotFuture(DateTime receivedOn)
        {
            // The check compares against the server's local DateTime.Now, so a stored time ahead
            // of that clock by any amount fails.
            if (receivedOn > DateTime.Now)
            {
                throw new Exception("收货日期不能晚于当前时间");
            }
        }

        /// <summary>
        /// Each dequeued id triggers one query for its children whose DeletionStateCode is 0. The
        /// HashSet keeps every id once, so a box reached twice, or a parent loop, is never queued
        /// again. Example: A has child B and B has child C, so the input {A} returns A, B and C.
        /// </summary>
        private static List<Guid> ExpandCollectIds(ErpEntities db, IEnumerable<Guid> collectIds)
        {
            HashSet<Guid> result = new HashSet<Guid>(collectIds);
            Queue<Guid> parentQueue = new Queue<Guid>(result);

            while (parentQueue.Count > 0)
            {
                Guid parentId = parentQueue.Dequeue();

                List<Guid> childIds = db.StockOutCollectBoxes
                    .Where(p => p.ParentId == parentId && p.DeletionStateCode == 0)
                    .Select(p => p.UniqueId)
                    .ToList();

                foreach (Guid childId in childIds)
                {
                    if (result.Add(childId))
                    {
                        parentQueue.Enqueue(childId);
                    }
                }
            }

            return result.ToList();
        }

        /// <summary>
        /// C# concatenation treats null as empty, which is how a null customerCode and an empty one
        /// both give a key like "B1|".
        /// </summary>
        private static string BuildBoxKey(string boxSerialNo, string customerCode)
        {
            // 统一用“箱号|客户代码”做聚合键
            // 客户代码为空时，归一成空串，避免 null/空字符串被拆成两个组
            return boxSerialNo + "|" + customerCode;
        }
    }
}
