/*
 * Tracks prepaid shipment package quotas per customer in two SQL tables. A header row per package
 * holds its quota, used count, date range, pay state and open or closed status. Detail rows link
 * one shipment to one package. The status checks and the bind and deduct methods first call
 * SyncTemplateStatus, so the queries after it see packages that have expired or filled up as
 * closed. A shipment goes through two steps: TryBindExpressToTemplate links it to a package with
 * room, then TryDeductTemplateQuotaByExpress raises UsedQuota and marks the link deducted, while
 * RemoveTemplateBindingByExpress undoes either step and may reopen an automatically closed
 * package.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Wms.Core
{
    public class CustomerPackageTemplateService
    {
        private const string HeaderTable = "[express].[CustomerAndExpressTemplates]";
        private const string DetailTable = "[express].[CustomerAndExpressTemplateDetails]";
        /// <summary>
        /// Values of the header's Status column; only enabled packages can be bound, deducted or
        /// found by the lookups.
        /// </summary>
        private const byte StatusEnabled = 1;
        private const byte StatusClosed = 2;
        /// <summary>
        /// PayStatus value a package must have before it can be bound, deducted or reopened.
        /// </summary>
        private const byte PayStatusPaid = 1;

        /// <summary>
        /// Closes every enabled package of the customer whose EndOn is before now or whose
        /// UsedQuota has reached PackageQuota. ISNULL keeps any CloseOn and CloseBy already set.
        /// The fixed CloseBy text is what RemoveTemplateBindingByExpress matches when it decides a
        /// package may be reopened.
        /// </summary>
        public static void SyncTemplateStatus(ErpEntities db, long customerId, DateTime now)
        {
            var sql = @"UPDATE [express].[CustomerAndExpressTemplates]
SET [Status] = @StatusClosed,
    [CloseOn] = ISNULL([CloseOn], @Now),
    [CloseBy] = ISNULL([CloseBy], N'系统自动关闭')
WHERE [CustomerId] = @CustomerId
  AND [Status] = @StatusEnabled
  AND ([EndOn] < @Now OR [UsedQuota] >= [PackageQuota])";

            db.ExecuteStoreCommand(sql,
                new SqlParameter("@StatusClosed", StatusClosed),
                new SqlParameter("@Now", now),
                new SqlParameter("@CustomerId", customerId),
                new SqlParameter("@StatusEnabled", StatusEnabled));
        }

        /// <summary>
        /// True when the customer has a paid, enabled package that covers now and whose deducted
        /// count is below quota. Undeducted links are not counted here, unlike the bind and price
        /// queries, so this can say yes while binding finds no room.
        /// </summary>
        public static bool HasOpeningTemplate(ErpEntities db, long customerId, DateTime now)
        {
            SyncTemplateStatus(db, customerId, now);

            var sql = @"SELECT TOP 1 [UniqueId]
FROM [express].[CustomerAndExpressTemplates]
WHERE [CustomerId] = @CustomerId
  AND [Status] = @StatusEnabled
  AND [PayStatus] = @PayStatusPaid
  AND [StartOn] <= @Now
  AND [EndOn] >= @Now
  AND [UsedQuota] < [PackageQuota]";

            var uniqueId = db.ExecuteStoreQuery<Guid>(sql,
                new SqlParameter("@CustomerId", customerId),
                new SqlParameter("@StatusEnabled", StatusEnabled),
                new SqlParameter("@PayStatusPaid", PayStatusPaid),
                new SqlParameter("@Now", now)).FirstOrDefault();

            // FirstOrDefault gives Guid.Empty when no row matches, so an empty result reads as
            // false.
            return uniqueId != Guid.Empty;
        }

        /// <summary>
        /// Picks the same package the bind query would choose: oldest CreatedOn, then earliest
        /// StartOn, counting undeducted links as used. It returns that package's amount divided by
        /// its quota.
        /// </summary>
        public static bool TryGetOpeningTemplateAverageUnitPrice(ErpEntities db, long customerId, DateTime now, out decimal averageUnitPrice)
        {
            averageUnitPrice = 0m;
            SyncTemplateStatus(db, customerId, now);

            var sql = @"SELECT TOP 1 [PackageAmount],[PackageQuota]
FROM [express].[CustomerAndExpressTemplates] h
WHERE [CustomerId] = @CustomerId
  AND [Status] = @StatusEnabled
  AND [PayStatus] = @PayStatusPaid
  AND [StartOn] <= @Now
  AND [EndOn] >= @Now
  AND (
      h.[UsedQuota] +
      (
          SELECT COUNT(1)
          FROM [express].[CustomerAndExpressTemplateDetails] d
          WHERE d.[TemplateUniqueId] = h.[UniqueId]
            AND d.[IsDeducted] = 0
      )
  ) < h.[PackageQuota]
ORDER BY [CreatedOn] ASC, [StartOn] ASC";

            var row = db.ExecuteStoreQuery<TemplatePriceRow>(sql,
                new SqlParameter("@CustomerId", customerId),
                new SqlParameter("@StatusEnabled", StatusEnabled),
                new SqlParameter("@PayStatusPaid", PayStatusPaid),
                new SqlParameter("@Now", now)).FirstOrDefault();

            // Guards the division: a zero quota would throw, and a non-positive amount gives no
            // usable price. Example: amount 100.00 and quota 40 give 2.5 per shipment.
            if (row == null || row.PackageQuota <= 0 || row.PackageAmount <= 0m)
            {
                return false;
            }

            averageUnitPrice = row.PackageAmount / row.PackageQuota;
            return averageUnitPrice > 0m;
        }

        /// <summary>
        /// Returns the chosen package id, or the already linked package id when the shipment has a
        /// link, or null when none has room. The shipment is linked but
        /// not deducted; the quota is taken later by the deduct method.
        /// </summary>
        public static Guid? TryBindExpressToTemplate(ErpEntities db, long customerId, Guid expressId, string expressNo, string userName, DateTime now)
        {
            // Closes expired or full packages first, so the search below cannot pick one that
            // should already be closed.
            SyncTemplateStatus(db, customerId, now);

            // A shipment is linked at most once. If a link exists, the id returned is the package
            // the existing link points to.
            var existDetailSql = "SELECT TOP 1 [TemplateUniqueId] FROM [express].[CustomerAndExpressTemplateDetails] WHERE [ExpressId]=@ExpressId";
            var existTemplateId = db.ExecuteStoreQuery<Guid>(existDetailSql, new SqlParameter("@ExpressId", expressId)).FirstOrDefault();
            if (existTemplateId != Guid.Empty)
            {
                return existTemplateId;
            }

            // Room counts deducted units plus links still pending deduction. With quota 10,
            // UsedQuota 7 and 3 pending links, the package is skipped even though 7 is below 10.
            // This keeps bound shipments from outnumbering the quota before they are deducted.
            var findSql = @"SELECT TOP 1 [UniqueId]
FROM [express].[CustomerAndExpressTemplates] h
WHERE [CustomerId] = @CustomerId
  AND [Status] = @StatusEnabled
  AND [PayStatus] = @PayStatusPaid
  AND [StartOn] <= @Now
  AND [EndOn] >= @Now
  AND (
      h.[UsedQuota] +
      (
          SELECT COUNT(1)
          FROM [express].[CustomerAndExpressTemplateDetails] d
          WHERE d.[TemplateUniqueId] = h.[UniqueId]
            AND d.[IsDeducted] = 0
      )
  ) < h.[PackageQuota]
ORDER BY [CreatedOn] ASC, [StartOn] ASC";

            var templateUniqueId = db.ExecuteStoreQuery<Guid>(findSql,
                new SqlParameter("@CustomerId", customerId),
                new SqlParameter("@StatusEnabled", StatusEnabled),
                new SqlParameter("@PayStatusPaid", PayStatusPaid),
                new SqlParameter("@Now", now)).FirstOrDefault();

            if (templateUniqueId == Guid.Empty)
            {
                return null;
            }

            // The link is stored undeducted with a null DeductOn; a null shipment number or user
            // becomes an empty string.
            var insertSql = @"INSERT INTO [express].[CustomerAndExpressTemplateDetails]
([UniqueId],[TemplateUniqueId],[ExpressId],[ExpressNo],[CustomerId],[IsDeducted],[DeductOn],[CreatedOn],[CreatedBy])
VALUES
(@UniqueId,@TemplateUniqueId,@ExpressId,@ExpressNo,@CustomerId,@IsDeducted,@DeductOn,@CreatedOn,@CreatedBy)";

            db.ExecuteStoreCommand(insertSql,
                new SqlParameter("@UniqueId", Guid.NewGuid()),
                new SqlParameter("@TemplateUniqueId", templateUniqueId),
                new SqlParameter("@ExpressId", expressId),
                new SqlParameter("@ExpressNo", expressNo ?? string.Empty),
                new SqlParameter("@CustomerId", customerId),
                new SqlParameter("@IsDeducted", false),
                new SqlParameter("@DeductOn", System.DBNull.Value),
                new SqlParameter("@CreatedOn", now),
                new SqlParameter("@CreatedBy", userName ?? string.Empty));

            return templateUniqueId;
        }

        /// <summary>
        /// Returns false when the shipment has no link for this customer, or when its package can
        /// no longer take a unit. Returns true when the link was already deducted or is deducted
        /// now.
        /// </summary>
        public static bool TryDeductTemplateQuotaByExpress(ErpEntities db, long customerId, Guid expressId, string userName, DateTime now)
        {
            SyncTemplateStatus(db, customerId, now);

            // The inner join makes a link whose package row is gone count as no link.
            var queryDetailSql = @"SELECT TOP 1 d.[UniqueId], d.[TemplateUniqueId], d.[IsDeducted]
FROM [express].[CustomerAndExpressTemplateDetails] d
INNER JOIN [express].[CustomerAndExpressTemplates] h ON h.[UniqueId] = d.[TemplateUniqueId]
WHERE d.[ExpressId] = @ExpressId AND d.[CustomerId] = @CustomerId";

            var detail = db.ExecuteStoreQuery<TemplateDetailRow>(queryDetailSql,
                new SqlParameter("@ExpressId", expressId),
                new SqlParameter("@CustomerId", customerId)).FirstOrDefault();

            if (detail == null)
            {
                return false;
            }

            if (detail.IsDeducted)
            {
                return true;
            }

            // The WHERE repeats the open-package rules so the increment only lands on a package
            // still valid at now. UsedQuota below PackageQuota keeps it from passing the quota.
            // The affected row count tells whether it happened.
            var updateTemplateSql = @"UPDATE [express].[CustomerAndExpressTemplates]
SET [UsedQuota] = [UsedQuota] + 1,
    [ModifiedOn] = @Now,
    [ModifiedBy] = @UserName
WHERE [UniqueId] = @TemplateUniqueId
  AND [CustomerId] = @CustomerId
  AND [Status] = @StatusEnabled
  AND [PayStatus] = @PayStatusPaid
  AND [StartOn] <= @Now
  AND [EndOn] >= @Now
  AND [UsedQuota] < [PackageQuota]";

            var affected = db.ExecuteStoreCommand(updateTemplateSql,
                new SqlParameter("@Now", now),
                new SqlParameter("@UserName", userName ?? string.Empty),
                new SqlParameter("@TemplateUniqueId", detail.TemplateUniqueId),
                new SqlParameter("@CustomerId", customerId),
                new SqlParameter("@StatusEnabled", StatusEnabled),
                new SqlParameter("@PayStatusPaid", PayStatusPaid));

            // When the package has expired, been closed or filled, the link stays undeducted and
            // nothing else changes.
            if (affected <= 0)
            {
                return false;
            }

            // Once the link is marked, a repeated call stops at the IsDeducted check and returns
            // true without counting the shipment again.
            var updateDetailSql = @"UPDATE [express].[CustomerAndExpressTemplateDetails]
SET [IsDeducted] = 1,
    [DeductOn] = @Now
WHERE [UniqueId] = @UniqueId";

            db.ExecuteStoreCommand(updateDetailSql,
                new SqlParameter("@Now", now),
                new SqlParameter("@UniqueId", detail.UniqueId));

            // Runs the sync again so a package that this deduction just filled is closed at once.
            SyncTemplateStatus(db, customerId, now);
            return true;
        }

        /// <summary>
        /// True only when the shipment's link is still undeducted and its package could still
        /// accept the deduction at now.
        /// </summary>
        public static bool HasUndeductedTemplateBindingByExpress(ErpEntities db, long customerId, Guid expressId, DateTime now)
        {
            SyncTemplateStatus(db, customerId, now);

            var sql = @"SELECT TOP 1 d.[UniqueId]
FROM [express].[CustomerAndExpressTemplateDetails] d
INNER JOIN [express].[CustomerAndExpressTemplates] h ON h.[UniqueId] = d.[TemplateUniqueId]
WHERE d.[ExpressId] = @ExpressId
  AND d.[CustomerId] = @CustomerId
  AND d.[IsDeducted] = 0
  AND h.[Status] = @StatusEnabled
  AND h.[PayStatus] = @PayStatusPaid
  AND h.[StartOn] <= @Now
  AND h.[EndOn] >= @Now
  AND h.[UsedQuota] < h.[PackageQuota]";

            var uniqueId = db.ExecuteStoreQuery<Guid>(sql,
                new SqlParameter("@ExpressId", expressId),
                new SqlParameter("@CustomerId", customerId),
                new SqlParameter("@StatusEnabled", StatusEnabled),
                new SqlParameter("@PayStatusPaid", PayStatusPaid),
                new SqlParameter("@Now", now)).FirstOrDefault();

            return uniqueId != Guid.Empty;
        }

        /// <summary>
        /// Checks only that a link exists, whatever its deducted state or its package's status; no
        /// sync is run first.
        /// </summary>
        public static bool HasTemplateBindingByExpress(ErpEntities db, long customerId, Guid expressId)
        {
            var sql = @"SELECT TOP 1 [UniqueId]
FROM [express].[CustomerAndExpressTemplateDetails]
WHERE [ExpressId] = @ExpressId
  AND [CustomerId] = @CustomerId";

            var uniqueId = db.ExecuteStoreQuery<Guid>(sql,
                new SqlParameter("@ExpressId", expressId),
                new SqlParameter("@CustomerId", customerId)).FirstOrDefault();

            return uniqueId != Guid.Empty;
        }

        /// <summary>
        /// Deletes the shipment's link and returns its unit to the package. Does nothing when no
        /// link exists for this customer.
        /// </summary>
        public static void RemoveTemplateBindingByExpress(ErpEntities db, long customerId, Guid expressId, string userName, DateTime now)
        {
            var detailSql = @"SELECT TOP 1 [UniqueId],[TemplateUniqueId],[IsDeducted]
FROM [express].[CustomerAndExpressTemplateDetails]
WHERE [ExpressId] = @ExpressId AND [CustomerId] = @CustomerId";

            var detail = db.ExecuteStoreQuery<TemplateDetailRow>(detailSql,
                new SqlParameter("@ExpressId", expressId),
                new SqlParameter("@CustomerId", customerId)).FirstOrDefault();

            if (detail == null)
            {
                return;
            }

            string sql;
            // Only deducted links are in UsedQuota, so only they are taken back, floored at zero.
            // An undeducted link only reserves room through the count subquery, and deleting it
            // frees that room.
            if (detail.IsDeducted)
            {
                sql = @"UPDATE [express].[CustomerAndExpressTemplates]
SET [UsedQuota] = CASE WHEN [UsedQuota] > 0 THEN [UsedQuota] - 1 ELSE 0 END,
    [ModifiedOn] = @Now,
    [ModifiedBy] = @UserName
WHERE [UniqueId] = @TemplateUniqueId";

                db.ExecuteStoreCommand(sql,
                    new SqlParameter("@Now", now),
                    new SqlParameter("@UserName", userName ?? string.Empty),
                    new SqlParameter("@TemplateUniqueId", detail.TemplateUniqueId));
            }

            sql = "DELETE FROM [express].[CustomerAndExpressTemplateDetails] WHERE [UniqueId]=@UniqueId";
            db.ExecuteStoreCommand(sql, new SqlParameter("@UniqueId", detail.UniqueId));

            // This reopens only a package that was closed automatically, as long as it is still
            // within date and has quota left; a package closed by hand stays closed.
            var reopenSql = @"UPDATE [express].[CustomerAndExpressTemplates]
SET [Status] = @StatusEnabled,
    [CloseOn] = NULL,
    [CloseBy] = NULL,
    [ModifiedOn] = @Now,
    [ModifiedBy] = @UserName
WHERE [UniqueId] = @TemplateUniqueId
  AND [PayStatus] = @PayStatusPaid
  AND [EndOn] >= @Now
  AND [UsedQuota] < [PackageQuota]
  AND ([Status] = @StatusEnabled OR [CloseBy] = N'系统自动关闭')";

            // An already enabled package also matches the OR. For it, this only clears the close
            // fields and stamps the modification.
            db.ExecuteStoreCommand(reopenSql,
                new SqlParameter("@StatusEnabled", StatusEnabled),
                new SqlParameter("@Now", now),
                new SqlParameter("@UserName", userName ?? string.Empty),
                new SqlParameter("@TemplateUniqueId", detail.TemplateUniqueId),
                new SqlParameter("@PayStatusPaid", PayStatusPaid));
        }

        /// <summary>
        /// Closes one package by id whatever its status, recording the user as CloseBy. Since that
        /// is not the automatic close text, the reopen step after a removal leaves it closed.
        /// </summary>
        public static void CloseTemplate(ErpEntities db, Guid templateUniqueId, string userName, DateTime now)
        {
            var sql = @"UPDATE [express].[CustomerAndExpressTemplates]
SET [Status] = @StatusClosed,
    [CloseOn] = @Now,
    [CloseBy] = @UserName,
    [ModifiedOn] = @Now,
    [ModifiedBy] = @UserName
WHERE [UniqueId] = @UniqueId";

            db.ExecuteStoreCommand(sql,
                new SqlParameter("@StatusClosed", StatusClosed),
                new SqlParameter("@Now", now),
                new SqlParameter("@UserName", userName ?? string.Empty),
                new SqlParameter("@UniqueId", templateUniqueId));
        }

        /// <summary>
        /// Trims and upper-cases, then adds KH when it is missing: " kh12 " and "12" both become
        /// "KH12". Null or blank input gives an empty string.
        /// </summary>
        public static string NormalizeCustomerCode(string input)
        {
            var value = (input ?? string.Empty).Trim().ToUpperInvariant();
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }

            if (!value.StartsWith("KH"))
            {
                value = "KH" + value;
            }

            return value;
        }

        /// <summary>
        /// Receive the columns selected by the detail and price queries.
        /// </summary>
        private class TemplateDetailRow
        {
            public Guid UniqueId { get; set; }
            public Guid TemplateUniqueId { get; set; }
            public bool IsDeducted { get; set; }
        }

        private class TemplatePriceRow
        {
            public decimal PackageAmount { get; set; }
            public int PackageQuota { get; set; }
        }
    }
}
