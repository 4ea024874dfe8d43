/*
 * Blocks an operation on a collect package that is still live and needs a send confirmation but
 * has no matching transfer sign record. In that case it throws an exception that names the package
 * serial number and the caller's action. The public check loads the package from the sorting
 * database and asks the private predicate whether confirmation is required. Only then does it
 * query transfer sign records. The predicate opens its own passport database context to read the
 * target warehouse type.
 */
using System;
using System.Linq;
using Mellatec;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    /// <summary>
    /// 发件确认辅助类 - 前置校验
    /// </summary>
    internal static class TransferSignValidationHelper
    {
        /// <summary>
        /// 发件确认前置校验：集包匹配发件确认记录
        /// 判断集包的发往仓库是否为分站（1/5）/代理（10/15）或有VIP码 -> 如果是，则要求集包已有发件确认记录
        /// </summary>
        /// <param name="db">分拣数据库上下文</param>
        /// <param name="collectUniqueId">集包UniqueId</param>
        /// <param name="actionName">操作名称(用于错误提示)</param>
        public static void ValidateCollectHasTransferSignBeforeSign(ErpEntities db, Guid? collectUniqueId, string actionName)
        {
            // A null id means no package is involved, so the check passes without touching the
            // database.
            if (collectUniqueId == null)
            {
                return;
            }

            var collect = db.StockOutCollectBoxes.FirstOrDefault(p => p.UniqueId == collectUniqueId.Value && p.DeletionStateCode == 0);
            // A package that is missing, deleted, or does not need confirmation lets the operation
            // go ahead.
            if (collect == null || !NeedTransferSign(collect))
            {
                return;
            }

            // A record matches when it is mapped to this package, or when its business id is the
            // package and its business type value is 1; deleted records are ignored.
            bool hasTransferSign = db.TransferSignRecords.Any(p =>
                !p.DeletionStateCode &&
                (p.MappingCollectUniqueId == collect.UniqueId ||
                 (p.BusinessUniqueId == collect.UniqueId && p.BusinessEnumValue == 1)));

            if (!hasTransferSign)
            {
                throw new MellatecException("集包" + collect.CollectSerialNo + "发给分站或代理，未操作发货确认，不能" + actionName);
            }
        }

        /// <summary>
        /// 判断集包是否需要发件确认：有VIP码 或 发往仓库类型为分站(1/5)/代理(10/15)
        /// </summary>
        private static bool NeedTransferSign(StockOutCollectBox collect)
        {
            // A VIP code alone forces confirmation, so the warehouse lookup is skipped.
            if (!string.IsNullOrEmpty(collect.VipCode))
            {
                return true;
            }
            if (collect.TargetWarehouseId == null)
            {
                return false;
            }
            // The passport context is disposed as soon as the warehouse type has been read.
            using (var passportDb = new PassportEntities())
            {
                var targetWarehouse = passportDb.Warehouses.FirstOrDefault(p => p.WarehouseId == collect.TargetWarehouseId.Value);
                if (targetWarehouse == null)
                {
                    return false;
                }
                // A missing type counts as 0, which matches none of 1, 5, 10 or 15, so no
                // confirmation is needed.
                int warehouseType = targetWarehouse.WarehouseTypeId ?? 0;
                return warehouseType == 1 || warehouseType == 5 || warehouseType == 10 || warehouseType == 15;
            }
        }
    }
}
